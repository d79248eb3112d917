/*
 * Defines the logging flag and user id that each tracker configuration must expose, and
 * TrackerType names the two tracker kinds.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public interface ITrackerConfiguration
    {
        bool IsLoggingEnabled { get; set; }

        string UserId { get; set; }
    }

    public enum TrackerType
    {
        Nurago,
        Youbora
    }
}
