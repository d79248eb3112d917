/*
 * Marks entities that carry an integer position used for ordering.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    public interface IOrderableEntity
    {
        int OrderNumber { get; set; }
    }
}
