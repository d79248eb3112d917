/*
 * Describes the content being played and is passed to ITrackingService.SetMetadata for the
 * configured trackers.
 */
using System;

namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class TrackingMetadata
    {
        /// <summary>
        /// AirDate and ClipReleaseTime are nullable, unlike Start and Stop, which hold
        /// DateTimeOffset.MinValue when never set.
        /// </summary>
        public DateTimeOffset? AirDate { get; set; }

        public string ChannelCodename { get; set; }

        public string ChannelName { get; set; }

        public DateTimeOffset? ClipReleaseTime { get; set; }

        public string Codename { get; set; }

        public string ContentUrl { get; set; }

        /// <summary>
        /// Stored as whole seconds, so any fractional part of a duration is lost.
        /// </summary>
        public int DurationSeconds { get; set; }

        public string EpisodeId { get; set; }

        public string Genre { get; set; }

        public bool IsNuragoEnabled { get; set; }

        public string MainGenre { get; set; }

        public string SeasonId { get; set; }

        public DateTimeOffset Start { get; set; }

        public DateTimeOffset Stop { get; set; }

        public string Title { get; set; }

        public string VideoPartId { get; set; }

        public TrackingVideoType VideoType { get; set; }
    }
}
