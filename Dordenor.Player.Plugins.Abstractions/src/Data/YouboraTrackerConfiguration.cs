/*
 * Holds the Youbora account code alongside the logging flag and user id from
 * ITrackerConfiguration.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public class YouboraTrackerConfiguration : ITrackerConfiguration
    {
        public string AccountCode { get; set; }

        public bool IsLoggingEnabled { get; set; }

        public string UserId { get; set; }
    }
}
