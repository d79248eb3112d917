/*
 * Application object that exposes the cast app id from the app settings. It reapplies the locale
 * at startup and whenever the device configuration changes.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Runtime;
using Dordenor.Sdk.XF.Droid;
using Belberel.Sdk.Lib.Droid.Infrastructure;

namespace TalveVia.Mobile.Droid
{
    [Application]
    public class MainApplication : DordenorApplication, IChromecastApp
    {
        public string CastAppId { get; } = new TalveViaAppSettings().CastAppId;

        /// <summary>
        /// The Android runtime calls this constructor when it creates the managed wrapper for the
        /// Java object.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {

        }

        public override void OnCreate()
        {
            base.OnCreate();
            SetLocale(null);
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            SetLocale(null);
        }
    }
}
