/*
 * Settable switch that reports whether tracking is currently disabled.
 */
namespace Dordenor.Common.Data.Storage
{
    public interface ITrackingContextDisabler
    {
        bool TrackingDisabled { get; set; }
    }
}
