/*
 * Contract for entities that record their creator and creation time with offset.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    using System;

    public interface ICreationTrackingEntity
    {
        string CreatedBy { get; set; }

        DateTimeOffset CreateDate { get; set; }
    }
}
