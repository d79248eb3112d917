/*
 * Adds Nurago-specific settings to the logging flag and user id required by ITrackerConfiguration.
 */
using System;
using System.Collections.Generic;

namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class NuragoTrackerConfiguration : ITrackerConfiguration
    {
        /// <summary>
        /// Being keyed by TrackingVideoType, it holds at most one string per video type, and it
        /// stays null until assigned.
        /// </summary>
        public Dictionary<TrackingVideoType, string> ClipTypesMappings { get; set; }

        public string ConfigUrl { get; set; }

        public string DeviceId { get; set; }

        public bool IsLoggingEnabled { get; set; }

        public string MediaId { get; set; }

        public string PlayerId { get; set; }

        /// <summary>
        /// Obsolete members still compile with only a warning, so existing callers keep building.
        /// </summary>
        [Obsolete("In new nurago version, this is not used")]
        public string ServiceBaseUrl { get; set; }

        [Obsolete("In new nurago version, this is not used")]
        public string ServiceEndPoint { get; set; }

        public int StartTimeMinutesMargin { get; set; }

        public string UserId { get; set; }
    }
}
