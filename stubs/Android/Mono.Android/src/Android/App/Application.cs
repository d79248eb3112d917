// Stand-in for android.app.Application: the process's application object. Android makes exactly one
// per process (a plain Application when the manifest names no class); Context is the last one
// constructed here, or a plain one made when none was. Activity lifecycle callbacks are kept for the
// process and called by Activity as its lifecycle runs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public class Application : Context
    {
        private static readonly List<IActivityLifecycleCallbacks> lifecycleCallbacks = new List<IActivityLifecycleCallbacks>();
        private static Application current;

        public Application()
        {
            current = this;
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            current = this;
        }

        public static Context Context => current ?? new Application();

        public virtual void OnCreate()
        {
        }

        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (lifecycleCallbacks)
                lifecycleCallbacks.Add(callback);
        }

        internal static void DispatchActivityLifecycle(Action<IActivityLifecycleCallbacks> call)
        {
            IActivityLifecycleCallbacks[] callbacks;
            lock (lifecycleCallbacks)
                callbacks = lifecycleCallbacks.ToArray();
            foreach (IActivityLifecycleCallbacks callback in callbacks)
                call(callback);
        }

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);

            void OnActivityResumed(Activity activity);
        }
    }
}
