// Stand-in for Android.Content.PM.ScreenOrientation: the orientation an activity asks for, with Android's values.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1
    }
}
