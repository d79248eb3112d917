// Stand-in for android.content.res.Resources: the device's display metrics and configuration, which
// UpdateConfiguration replaces.
using Android.Util;
using Java.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        public DisplayMetrics DisplayMetrics { get; private set; } = new DisplayMetrics();

        public Configuration Configuration { get; private set; } = new Configuration { Locale = Locale.Default };

        public void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
        {
            // Stores the caller's object itself, while Android copies the new values into its own
            // configuration.
            Configuration = config;
            DisplayMetrics = metrics ?? DisplayMetrics;
        }
    }
}
