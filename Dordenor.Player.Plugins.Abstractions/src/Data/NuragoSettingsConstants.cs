/*
 * Collects the lowercase key names for Nurago tracking settings as public static strings, so any
 * code can read them by field name instead of repeating the literals.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public static class NuragoSettingsConstants
    {
        public static string AirDate = "airdate";

        /// <summary>
        /// The field is named ChannelName but its key is the shorter "channel".
        /// </summary>
        public static string ChannelName = "channel";

        public static string ClipQuality = "clipquality";

        public static string ClipReleaseTime = "clipreleasetime";

        public static string ClipType = "cliptype";

        /// <summary>
        /// Shares its name with a NuragoTrackerConfiguration property, as PlayerId also does.
        /// </summary>
        public static string DeviceId = "deviceid";

        public static string EpisodeDuration = "episodeduration";

        public static string EpisodeId = "episodeid";

        public static string PlayerDuration = "playerduration";

        public static string PlayerId = "playerid";

        public static string ProgramName = "programname";

        public static string SeasonId = "seasonid";

        public static string VideoCategory = "videocategory";

        public static string VideoDuration = "videoduration";

        /// <summary>
        /// VideoId, VideoName and VideoTitle are three separate keys, and each may carry its own
        /// value.
        /// </summary>
        public static string VideoId = "videoid";

        public static string VideoName = "videoname";

        public static string VideoPartId = "videopartid";

        public static string VideoTitle = "videotitle";
    }
}
