// Stand-in for Youbora's com.npaw.youbora.lib6.plugin.Options: the plugin's settings and the content
// details it reports.
namespace Com.Npaw.Youbora.Lib6.Plugin
{
    public class Options
    {
        public string AccountCode { get; set; }

        public string Username { get; set; }

        public bool HttpSecure { get; set; }

        public bool ParseHls { get; set; }

        public string ContentTitle { get; set; }

        public string ContentTitle2 { get; set; }

        public Java.Lang.Double ContentDuration { get; set; }

        public Java.Lang.Boolean ContentIsLive { get; set; }

        public string Extraparam1 { get; set; }

        public string Extraparam2 { get; set; }
    }
}
