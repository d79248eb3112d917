/*
 * Carries one ad event pushed through IBaseAdsService.OnAdvertEvent, with nullable position, pod
 * index and ad count fields that an event may leave unset.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class AdvertEventData
    {
        public int? AdPosition { get; set; }
        public string Description { get; set; }
        public AdvertEventType EventType { get; set; }
        public int? PodIndex { get; set; }
        public string Title { get; set; }
        public int? TotalAds { get; set; }
    }

    /// <summary>
    /// Values are numbered from zero in declaration order, so reordering members changes their
    /// integer values.
    /// </summary>
    public enum AdvertEventType
    {
        Completed,
        ContentPauseRequested,
        ContentResumeRequested,
        Loaded,
        AdProgressUpdated,
        Paused,
        Resumed,
        Started,
        AllAdsCompleted,
        LastPostrollCompleted
    }
}
