/*
 * Hosts the Xamarin.Forms app in one Android activity that also receives links using the
 * com.talvevia.app scheme. OnCreate sets the layouts, creates a Facebook callback manager,
 * initializes Forms and loads TalveViaApp. Activity results go to that callback manager, and an
 * optional cleanup delegate runs on destroy.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Xamarin.Facebook;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Belberel.Social.Facebook.Droid.Infrastructure;
using Belberel.Sdk.Lib.Droid.Infrastructure;
using Belberel.Sdk.XF.Droid;
using Belberel.Sdk.XF.Infrastructure;
using System.Threading.Tasks;
using System;
using Dordenor.Sdk.App.Portable.AppModel;

namespace TalveVia.Mobile.Droid
{
    /// <summary>
    /// SingleTask keeps a single instance, so an incoming link is delivered to the existing one.
    /// The listed configuration changes are handled in place instead of recreating the activity on
    /// rotation.
    /// </summary>
    [Activity(Label = "TalveVia.Mobile",
        MainLauncher = false,
        Theme = "@style/DordenorGoSplashTheme",
        Icon = "@drawable/icon",
        Name = "com.talvevia.app.MainActivity",
        LaunchMode = LaunchMode.SingleTask,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        ResizeableActivity = false
        )]
    [IntentFilter(
        new[] { Intent.ActionView },
        DataScheme = "com.talvevia.app",
        DataHost = "*",
        Categories = new[]
        {
            Intent.CategoryDefault,
            Intent.CategoryBrowsable
        })]
    public class MainActivity : BelberelMainActivity, IFacebookActivity
    {

        // Created in OnCreate, and OnActivityResult passes every activity result to it.
        public ICallbackManager CallbackManager
        {
            get;
            private set;
        }

        public Func<Task> OnDestroyAction { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            // Layout resources are assigned before base.OnCreate, because that is where the Forms
            // activity reads them.
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;

            if (Device.Idiom == TargetIdiom.Phone)
            {
                FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabs;
            }
            else
            {
                FormsAppCompatActivity.TabLayoutResource = Resource.Layout.TabsPhone;
            }

            CallbackManager = CallbackManagerFactory.Create();

            base.OnCreate(bundle);

            // Flags must be set before Forms.Init, and LoadApplication needs Init to have run
            // first.
            Forms.SetFlags("FastRenderers_Experimental");
            Forms.Init(this, bundle);
            SetPhoneTabletOrientation();
            SetLocale();

            LoadApplication(new TalveViaApp());
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            CallbackManager?.OnActivityResult(requestCode, Convert.ToInt32(resultCode), data);
        }

        protected override void OnDestroy()
        {
            // The returned Task is not awaited, so base.OnDestroy can run before the delegate's
            // asynchronous work finishes.
            OnDestroyAction?.Invoke();

            base.OnDestroy();
        }
    }
}

namespace Belberel.Sdk.XF.Infrastructure
{
}

namespace Dordenor.Sdk.App.Portable.AppModel
{
}
