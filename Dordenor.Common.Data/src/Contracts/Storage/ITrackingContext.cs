/*
 * Exposes a login name for the current context; read-only.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    public interface ITrackingContext
    {
        string Login { get; }
    }
}
