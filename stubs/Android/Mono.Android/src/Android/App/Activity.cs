// Stand-in for android.app.Activity: its lifecycle runs when the host (or a test) drives it through
// Instrumentation, each step telling the activity lifecycle callbacks as Android does. It starts
// other activities through that Instrumentation; a result a started activity gives back reaches
// OnActivityResult on the main looper when a request code was given. RunOnUiThread runs the action
// at once on the main thread, else posts it to the main looper. It keeps the orientation it asks for.
// Finishing prints a line and runs OnDestroy on the main looper.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    public class Activity : Context
    {
        private static Handler mainHandler;

        public bool IsFinishing { get; private set; }

        internal Instrumentation Instrumentation { get; set; }

        public ScreenOrientation RequestedOrientation { get; set; }

        internal void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        internal void PerformResume() => OnResume();

        internal void PerformPause() => OnPause();

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            Application.DispatchActivityLifecycle(c => c.OnActivityCreated(this, savedInstanceState));
        }

        protected virtual void OnResume()
        {
            Application.DispatchActivityLifecycle(c => c.OnActivityResumed(this));
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                MainHandler.Post(action);
        }

        public void StartActivity(Intent intent) => StartActivityForResult(intent, -1);

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            Instrumentation.ActivityResult result = (Instrumentation ??= new Instrumentation()).ExecStartActivity(intent);
            if (result != null && requestCode >= 0)
                MainHandler.Post(() => OnActivityResult(requestCode, result.ResultCode, result.ResultData));
        }

        public void Finish() => FinishAffinity();

        public void FinishAffinity()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            Console.WriteLine($"Activity finished: {GetType().FullName}");
            MainHandler.Post(OnDestroy);
        }

        private static Handler MainHandler => mainHandler ??= new Handler(Looper.MainLooper);
    }
}
