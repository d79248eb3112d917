// Stand-in for Plugin.CurrentActivity: Current.Activity is the activity last created or resumed, as
// the plugin learns through the application's activity lifecycle callbacks. It registers them when
// this assembly loads, which stands in for the plugin's Init at the app's start.
using System.Runtime.CompilerServices;
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();

#pragma warning disable CA2255
        [ModuleInitializer]
#pragma warning restore CA2255
        internal static void Init() => ((Application)Application.Context).RegisterActivityLifecycleCallbacks((CurrentActivityImplementation)Current);

        private class CurrentActivityImplementation : Java.Lang.Object, ICurrentActivity, Application.IActivityLifecycleCallbacks
        {
            public Activity Activity { get; set; }

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Activity = activity;

            public void OnActivityResumed(Activity activity) => Activity = activity;
        }
    }
}
