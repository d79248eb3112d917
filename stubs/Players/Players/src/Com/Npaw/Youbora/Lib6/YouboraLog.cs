// Stand-in for Youbora's com.npaw.youbora.lib6.YouboraLog: keeps the debug level it was given.
namespace Com.Npaw.Youbora.Lib6
{
    public class YouboraLog
    {
        public enum Level
        {
            Error,
            Debug,
        }

        public static Level DebugLevel { get; private set; } = Level.Error;

        public static void SetDebugLevel(Level level) => DebugLevel = level;
    }
}
