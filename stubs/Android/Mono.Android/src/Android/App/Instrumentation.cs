// Stand-in for android.app.Instrumentation: how the host (or a test), standing in for Android, drives
// an activity's lifecycle. An activity it created starts other activities through it: a monitor that
// answers the intent with a result stops the start and the result goes back to the caller, as
// Instrumentation.ActivityMonitor.onStartActivity does; otherwise an activity class of the app is
// created and runs OnCreate and OnResume on the main thread, and any other start prints the intent.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Instrumentation
    {
        private readonly List<ActivityMonitor> monitors = new List<ActivityMonitor>();

        public void CallActivityOnCreate(Activity activity, Bundle icicle)
        {
            activity.Instrumentation = this;
            activity.PerformCreate(icicle);
        }

        public void CallActivityOnResume(Activity activity) => activity.PerformResume();

        public void CallActivityOnPause(Activity activity) => activity.PerformPause();

        public void AddMonitor(ActivityMonitor monitor)
        {
            lock (monitors)
                monitors.Add(monitor);
        }

        internal ActivityResult ExecStartActivity(Intent intent)
        {
            ActivityMonitor[] current;
            lock (monitors)
                current = monitors.ToArray();
            foreach (ActivityMonitor monitor in current)
            {
                ActivityResult result = monitor.OnStartActivity(intent);
                if (result != null)
                {
                    monitor.Hits++;
                    return result;
                }
            }
            if (intent.ComponentType == null)
            {
                Console.WriteLine($"Start activity: {intent.ClassName} (not on this device)");
                return null;
            }
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            new Handler(Looper.MainLooper).Post(() =>
            {
                CallActivityOnCreate(activity, null);
                CallActivityOnResume(activity);
            });
            return null;
        }

        public class ActivityMonitor
        {
            public int Hits { get; internal set; }

            public virtual ActivityResult OnStartActivity(Intent intent) => null;
        }

        public sealed class ActivityResult
        {
            public ActivityResult(Result resultCode, Intent resultData)
            {
                ResultCode = resultCode;
                ResultData = resultData;
            }

            public Result ResultCode { get; }

            public Intent ResultData { get; }
        }
    }
}
