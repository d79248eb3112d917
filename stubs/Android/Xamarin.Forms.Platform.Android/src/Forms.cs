// Stand-in for Xamarin.Forms.Forms of the Android platform: Init hands Forms its platform services
// (runtime platform "Android", the main looper as main thread, timers, the idiom and screen of the
// stand-in device), the system resources Application asks for, the renderers exported by the
// loaded assemblies, and the answers to alerts and action sheets. Init works once per process; later
// calls, from any thread, find it done.
using System;
using Android.Content;
using Android.OS;
using Android.Util;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        private static readonly object initLock = new object();

        private static bool isInitialized;

        public static void SetFlags(params string[] flags) => Device.SetFlags(flags);

        public static void Init(Context activity, Bundle bundle)
        {
            lock (initLock)
            {
                if (isInitialized)
                    return;

                DisplayMetrics metrics = activity.Resources.DisplayMetrics;
                Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
                Device.Info = new Platform.Android.AndroidDeviceInfo(metrics);
                Device.SetIdiom(Math.Min(metrics.WidthPixels, metrics.HeightPixels) / metrics.Density >= 600 ? TargetIdiom.Tablet : TargetIdiom.Phone);
                DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResourcesProvider>();
                Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
                Platform.Android.PopupManager.Subscribe();
                isInitialized = true;
            }
        }
    }
}
