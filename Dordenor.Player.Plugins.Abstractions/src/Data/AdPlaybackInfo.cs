/*
 * Holds the ad playback snapshot returned by IBaseAdsService.GetAdPlaybackInfo.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class AdPlaybackInfo
    {
        public double Duration { get; set; }
        public double Progress { get; set; }
        public bool IsPlaying { get; set; }
    }
}
