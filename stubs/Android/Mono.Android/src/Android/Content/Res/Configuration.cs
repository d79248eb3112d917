// Stand-in for android.content.res.Configuration: the device configuration handed to
// OnConfigurationChanged; the stand-in keeps its locale.
using Java.Util;

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public Locale Locale { get; set; }
    }
}
