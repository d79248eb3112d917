/*
 * Enumerates the playback kinds used by TrackingMetadata.VideoType and the Nurago clip type
 * mappings.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public enum TrackingVideoType
    {
        Catchup,
        Live,
        LiveRestart,
        Pvr,
        Vod
    }
}
