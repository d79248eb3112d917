// Stand-in for android.app.Instrumentation: how the host, standing in for Android, drives an
// activity's lifecycle.
namespace Android.App
{
    public class Instrumentation
    {
        public void CallActivityOnCreate(Activity activity, OS.Bundle icicle) => activity.PerformCreate(icicle);

        public void CallActivityOnResume(Activity activity) => activity.PerformResume();
    }
}
