/*
 * Three logging levels, numbered 1 to 3, so a zero value matches no member.
 */
namespace Dordenor.Go.Contracts.Messages
{
    public enum SentryLevelLogging
    {
        Off = 1,
        Warn = 2,
        Trace = 3
    }
}
