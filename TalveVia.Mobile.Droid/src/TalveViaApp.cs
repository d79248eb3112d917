/*
 * Forms application that first shows a loading page. OnStart then configures the engine with the
 * app settings and a list of startup modules, loads theme resources, starts the app and raises the
 * loaded event. LoadResources builds the theme from the style's color tables.
 */
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.App.XF.DroidStart;
using Dordenor.Sdk.Lib.Droid.AppStart;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.XF;
using Dordenor.Sdk.XF.AppStart;
using Dordenor.Player.Plugins.Youbora.Droid.AppStart;
using DordenorGo.Sdk.Portable.AppStart;
using DordenorGo.Sdk.XF.AppStart;
using DordenorGo.Sdk.XF.Droid.AppStart;
using DordenorGo.Sdk.XF.Helpers;
using Belberel.Social.Facebook.Droid.AppStart;
using Belberel.Social.Facebook.XF.Droid.AppStart;
using Belberel.Social.XF.AppStart;
using Belberel.Sdk.Portable.AppStart;
using Belberel.Sdk.Lib.Droid.AppStart;
using Belberel.Sdk.XF;
using Belberel.Sdk.XF.AppStart;
using Belberel.Sdk.XF.Droid;
using Belberel.Sdk.XF.Droid.AppStart;
using Belberel.Sdk.XF.Resources;
using TalveVia.Mobile.AppStart;
using TalveVia.Mobile.Droid.AppStart;
using TalveVia.Mobile.Pages;
using TalveVia.Mobile.Resources;
using Xamarin.Forms;

namespace TalveVia.Mobile.Droid
{
    public class TalveViaApp : BelberelApp
    {
        public TalveViaApp()
        {
            // Placeholder page shown until the asynchronous startup in OnStart completes.
            MainPage = new LoadingAndroidPage();
        }

        /// <summary>
        /// Because this is async void, OnStart returns to Forms at the first await, and an
        /// exception thrown here does not reach the caller.
        /// </summary>
        protected override async void OnStart()
        {
            var bootstrap = new BootstrapXF(this);

            // Modules go to the engine in the order listed, grouped by SDK and ending with the
            // app's own shared and Android modules.
            var modules = new IStartupModule[]
            {
                new DordenorSdkPortableModule(),
                new DordenorSdkLibDroidModule(),
                new DordenorSdkXfModule(),
                new DordenorSdkXfDroidModule(),
                new BelberelSdkPortableModule(),
                new BelberelSdkLibDroidModule(),
                new BelberelSdkXfModule(),
                new BelberelSdkXfDroidModule(),
                new DordenorPlayerPluginsYouboraDroidModule(),
                new DordenorGoSdkPortableModule(),
                new DordenorGoSdkXfModule(),
                new DordenorGoSdkXfDroidModule(),
                new BelberelSocialFacebookDroidModule(),
                new BelberelSocialXfModule(),
                new BelberelSocialFacebookXfDroidModule(),
                new TalveViaModule(),
                new TalveViaDroidModule()
            };

            await bootstrap.ConfigureEngineAsync(new TalveViaAppSettings(), modules);

            // Runs after the engine is configured and before StartAppAsync, so the theme is in
            // place when the app starts.
            LoadResources();

            await bootstrap.StartAppAsync();
            await RaiseAppLoadedAsync();
        }

        protected override void LoadResources()
        {
            // Theme colors and brand colors are combined into one color dictionary. The same
            // AppTheme is passed both directly and through TalveViaStyle.
            var themeResources = new AppTheme(new ColorsHelper().GetColorsDictionary(
                TalveViaStyle.ThemeColors,
                TalveViaStyle.BrandColors)
            );

            LoadResourcesInternal(themeResources, new TalveViaStyle(themeResources));
        }
    }
}
