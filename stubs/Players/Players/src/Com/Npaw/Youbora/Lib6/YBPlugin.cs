// Stand-in for Youbora's com.npaw.youbora.lib6.plugin.Plugin: keeps its options and the player
// adapter attached to it, and stops a view through that adapter. The real getAdapter returns the
// PlayerAdapter that the binding Com.Npaw.Youbora.Lib6 holds; as the binding names this class,
// the stand-in sits below it and sees the adapter through IPlayerAdapter, the part of it the
// plugin uses.
namespace Com.Npaw.Youbora.Lib6.Plugin
{
    public class YBPlugin : Java.Lang.Object
    {
        private IPlayerAdapter adapter;

        public YBPlugin(Options options)
        {
            Options = options;
        }

        public Options Options { get; }

        public IPlayerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                if (value != null)
                    value.Plugin = this;
            }
        }

        public void FireStop() => adapter?.FireStop();
    }

    public interface IPlayerAdapter
    {
        YBPlugin Plugin { get; set; }

        void FireStart();

        void FireStop();
    }
}
