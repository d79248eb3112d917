// Stand-in for Android.Content.PM.LaunchMode (the manifest's android:launchMode).
namespace Android.Content.PM
{
    public enum LaunchMode
    {
        SingleTask = 2
    }
}
