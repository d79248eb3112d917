// Stand-in for android.os.Bundle: the saved state handed to OnCreate; the app only passes it on.
namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }
}
