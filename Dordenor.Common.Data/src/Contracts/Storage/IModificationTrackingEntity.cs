/*
 * Adds the last modifier and a nullable last modification time to creation tracking.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    using System;

    public interface IModificationTrackingEntity : ICreationTrackingEntity
    {
        string ModifiedBy { get; set; }

        DateTimeOffset? LastModificationDate { get; set; }
    }
}
