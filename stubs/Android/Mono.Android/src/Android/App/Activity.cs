// Stand-in for android.app.Activity: its lifecycle runs when the host (or a test) drives it through
// Instrumentation, each step telling the activity lifecycle callbacks as Android does. RunOnUiThread
// runs the action at once on the main thread, else posts it to the main looper. Finishing prints a
// line and runs OnDestroy on the main looper.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Activity : Context
    {
        private static Handler mainHandler;

        public bool IsFinishing { get; private set; }

        internal void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        internal void PerformResume() => OnResume();

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            Application.DispatchActivityLifecycle(c => c.OnActivityCreated(this, savedInstanceState));
        }

        protected virtual void OnResume()
        {
            Application.DispatchActivityLifecycle(c => c.OnActivityResumed(this));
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
