// Stand-in for Android.App.Result: activity result codes, with Android's values.
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }
}
