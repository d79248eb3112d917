// Stand-in for android.util.DisplayMetrics: the stand-in device is a phone with a 1080 x 1920 px
// screen at density 3 (xxhdpi), i.e. 360 x 640 dp.
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;

        public int HeightPixels { get; set; } = 1920;

        public float Density { get; set; } = 3f;
    }
}
