/*
 * Tests the app's start against the API server stub running in-process. Each test starts a fresh
 * server and, where a case needs it, edits the server's live data or the app settings. It then
 * calls TalveViaEngine.ConfigureAsync, which builds the engine from the app's module list plus a
 * toast recorder while API_HOST points at the server. Configuring already sends the bootstrap
 * request, so server data has to be changed before it. StartAppAsync then picks the first page,
 * which the tests read from Application.Current.MainPage. The last test skips the engine and calls
 * the user endpoints directly through HttpClientService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Autofac;
using Belberel.Sdk.Lib.Droid.AppStart;
using Belberel.Sdk.Portable.AppStart;
using Belberel.Sdk.Portable.Data;
using Belberel.Sdk.XF.AppStart;
using Belberel.Social.XF.AppStart;
using Dordenor.Belberel.User.Contracts.Messages;
using Dordenor.Belberel.User.Messages;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.App.XF.DroidStart;
using Dordenor.Sdk.Lib.Droid.AppStart;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.Portable.Services;
using Dordenor.Sdk.Portable.Services.Implementations;
using Dordenor.Sdk.XF.AppStart;
using DordenorGo.Sdk.Portable.AppStart;
using DordenorGo.Sdk.Portable.Data;
using DordenorGo.Sdk.XF.AppStart;
using DordenorGo.Sdk.XF.Pages;
using TalveVia.Mobile;
using TalveVia.Mobile.AppStart;
using TalveVia.Mobile.Pages;
using TalveVia.Mobile.Services.Implementations;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace TalveVia.Tests
{
    /// <summary>
    /// The tests rewrite process-wide state: Preferences, the API_HOST variable,
    /// AppContainer.Container and the current Forms application. They therefore share one xUnit
    /// collection, and xUnit runs the tests of a collection one at a time.
    /// </summary>
    [Collection("SdkStaticState")]
    public class ApiStartTests
    {
        [Fact]
        public async Task BootstrapConfigurationFillsTheSdkFromTheServerThenTalveViaForcesItsTwoValues()
        {
            // await using stops the server when the test ends, even after a failed assertion.
            await using var server = await ApiServerForTest.StartAsync();
            (_, IContainer container, _) = await TalveViaEngine.ConfigureAsync(server.Url, new TalveViaAppSettings { AppVersion = "1.0.14" });

            Assert.IsType<TalveViaBootstrapConfigurationManager>(container.Resolve<IBootstrapConfigurationManager>());
            // The server sends margins on and in-app purchase off.
            IgoSdkConfiguration configuration = container.Resolve<IConfigurationContainer<IgoSdkConfiguration>>().Configuration;
            // These two expect the reverse of the server's values, which the test name puts down
            // to TalveVia forcing them.
            Assert.False(configuration.IsBannersMarginEnabled);
            Assert.True(configuration.IsInAppPurchaseEnabled);
            Assert.True(container.Resolve<IConfigurationContainer<BelberelSdkConfiguration>>().Configuration.AndroidBottomNavigationBarEnabled);
            Assert.Equal(new[] { "show", "music", "mytalvevia" }, configuration.MainPages.Select(p => p.Codename));
            Assert.Equal("pl", container.Resolve<IAppDataContainer<BelberelSdkAppData>>().Data.BootstrapResponse.RegionCodename);
            Assert.Equal("https://talvevia.example/faq", container.Resolve<ISettingsManager>().GetSetting<string>("faq"));
            var data = container.Resolve<IBootstrapData>();
            Assert.True(data.IsDeviceAllowed);
            Assert.Null(data.CookiePolicyCodename);
            Assert.Equal(CheckVersionAction.Info, data.CheckVersionData.Action);
            // For app version 1.0.14, given above, the server answers Info and offers 1.0.14.99.
            Assert.Equal("1.0.14.99", data.CheckVersionData.Version);
        }

        [Theory]
        [InlineData("Unknown", false, "No operator has the app 'Unknown'.")]
        [InlineData("TalveVia", true, "The server cannot be reached")]
        public async Task BootstrapFailuresGoToTheResponseHandlerAndTheStartGoesOn(string appName, bool stopped, string toast)
        {
            await using var server = await ApiServerForTest.StartAsync();
            // The URL is read while the server still runs. In the stopped case the engine is then
            // pointed at a port where nothing listens, and the later DisposeAsync from await using
            // returns at once.
            string host = server.Url;
            if (stopped)
                await server.DisposeAsync();
            (BootstrapXF bootstrap, IContainer container, ToastsForTest toasts) = await TalveViaEngine.ConfigureAsync(host, new TalveViaAppSettings { AppName = appName });

            // Both failures reach the user only as a toast, recorded by ToastsForTest. Configuring
            // itself does not throw.
            Assert.Contains(toast, toasts.Messages);
            var data = container.Resolve<IBootstrapData>();
            Assert.Null(data.CheckVersionData);
            Assert.Null(container.Resolve<IAppDataContainer<BelberelSdkAppData>>().Data.BootstrapResponse);
            // Without an answer none of the bootstrap data is set, yet in-app purchase still reads
            // as enabled, as in the successful case.
            Assert.True(container.Resolve<IConfigurationContainer<IgoSdkConfiguration>>().Configuration.IsInAppPurchaseEnabled);
            // Without an answer the device is not known to be allowed.
            await bootstrap.StartAppAsync();
            Assert.IsType<BlockedDevicePage>(Application.Current.MainPage);
        }

        [Fact]
        public async Task StartClearsTheCacheWhenTheLanguageChanged()
        {
            await using var server = await ApiServerForTest.StartAsync();
            (BootstrapXF bootstrap, IContainer container, _) = await TalveViaEngine.ConfigureAsync(server.Url, new TalveViaAppSettings());
            var cache = container.Resolve<ICacheProvider>();
            // This is set after ConfigureAsync because ConfigureAsync clears Preferences. The
            // start stores the current language, en in this run, and the change from ar clears the
            // cache.
            Preferences.Set("lastLanguage", "ar");
            cache.Insert("tiles", 1);

            await bootstrap.StartAppAsync();
            Assert.Equal("en", Preferences.Get("lastLanguage", null));
            Assert.False(cache.TryGet("tiles", out int _));

            // A second start with the language unchanged leaves the cache alone, so the value 2
            // inserted after the first start survives.
            cache.Insert("tiles", 2);
            await bootstrap.StartAppAsync();
            Assert.True(cache.TryGet("tiles", out int kept));
            Assert.Equal(2, kept);
        }

        [Theory]
        [InlineData("blocked", typeof(BlockedDevicePage))]
        [InlineData("blocker", typeof(AppUpdatePage))]
        [InlineData("info", typeof(AppUpdatePage))]
        [InlineData("cookies", typeof(CookiePolicyPage))]
        [InlineData("none", typeof(MainTabbedPage))]
        public async Task StartShowsThePageThatTheServersAnswerCallsFor(string rule, Type pageType)
        {
            await using var server = await ApiServerForTest.StartAsync();
            var settings = new TalveViaAppSettings();
            // Edits to the live data change the server's answers. They come before ConfigureAsync
            // because configuring already sends the bootstrap request.
            ApiServer.OperatorData talveVia = server.Data.Operators.Single(o => o.AppName == "TalveVia");
            switch (rule)
            {
                case "blocked": talveVia.Platforms.Single(p => p.Codename == "android").IsAllowed = false; break;
                // Version 0.9 makes the server block the start and 1.0.2 only informs; both end on
                // the update page.
                case "blocker": settings.AppVersion = "0.9"; break;
                case "info": settings.AppVersion = "1.0.2"; break;
                case "cookies": talveVia.CookiePolicyCodename = "cookie-policy"; break;
            }
            (BootstrapXF bootstrap, _, _) = await TalveViaEngine.ConfigureAsync(server.Url, settings);

            await bootstrap.StartAppAsync();
            Assert.IsType(pageType, Application.Current.MainPage);
        }

        [Fact]
        public async Task StartAgainstTheServerReachesTheMainPageBuiltFromItsConfiguration()
        {
            await using var server = await ApiServerForTest.StartAsync();
            // Operators[0] is taken as the app's operator. Dropping the second of its main pages
            // (show, music, mytalvevia in the first test) leaves two tabs.
            server.Data.Operators[0].MainPages.RemoveAt(1);
            (BootstrapXF bootstrap, IContainer container, _) = await TalveViaEngine.ConfigureAsync(server.Url, new TalveViaAppSettings());
            // The HTTP service keeps the URL passed through API_HOST, even though ConfigureAsync
            // cleared the variable after configuring.
            Assert.Equal(server.Url, container.Resolve<IHttpClientService>().ApiBaseUrl);

            await bootstrap.StartAppAsync();
            var main = Assert.IsType<MainTabbedPage>(Application.Current.MainPage);
            Assert.Equal(new[] { "Shows", "My TalveVia" }, main.Children.Select(p => p.Title));
            // Each tab is a NavigationPage whose root page holds the content: Shows maps to
            // TalveViaVodsPage and My TalveVia to PriceListPage.
            Assert.Equal(new[] { typeof(TalveViaVodsPage), typeof(PriceListPage) }, main.Children.Select(p => ((NavigationPage)p).RootPage.GetType()));
            Assert.Equal("baseline_local_movies_white_24.png", ((FileImageSource)main.Children[0].IconImageSource).File);
        }

        [Fact]
        public async Task ServerSignsInAndChangesThePinByItsRules()
        {
            await using var server = await ApiServerForTest.StartAsync();
            // No engine here: the HTTP service is built straight from settings naming the server
            // and API version v1.
            var http = new HttpClientService(new AppSettings { ApiHost = server.Url, ApiVersion = "v1" });
            Task<ApiResponseWrapper<TOut>> Post<TArgs, TOut>(string endpoint, TArgs args) where TOut : Dordenor.Common.ServiceResponse
                => http.DoPostAsync<TArgs, TOut>(new ApiRequestData<TArgs> { Endpoint = endpoint, Args = args });
            Task<ApiResponseWrapper<UpdateUserPinCodeResponse>> Update(string token, string oldPin, string newPin)
                => Post<UpdateUserPinCodeArgs, UpdateUserPinCodeResponse>("User/UpdateUserPinCode", new UpdateUserPinCodeArgs { Token = token, OldPin = oldPin, NewPin = newPin });

            // A wrong password gives an answer that is not authenticated, not an error.
            Assert.False((await Post<InternalAuthenticationArgs, InternalAuthenticationResponse>("User/Login", new InternalAuthenticationArgs { Login = "anna@talvevia.example", Password = "wrong" })).Response.IsAuthenticated);
            // Signing in by Facebook sends the Facebook token as the password; the session token
            // it returns is used for the calls below.
            string token = (await Post<InternalAuthenticationArgs, InternalAuthenticationResponse>("User/Login", new InternalAuthenticationArgs { AuthenticationMethodCodename = "Facebook", Password = "fb-token-anna" })).Response.TokenValue;

            // A wrong old PIN, a two-digit new PIN and an unknown token are each refused with
            // their own error name. Only the call with the matching old PIN 1234 succeeds.
            Assert.Equal("pin_is_not_valid", (await Update(token, "0000", "5678")).Response.Result.ErrorName);
            Assert.Equal("pin_is_not_valid", (await Update(token, "1234", "56")).Response.Result.ErrorName);
            Assert.Equal("entity_access_denied", (await Update("stolen", "1234", "5678")).Response.Result.ErrorName);
            Assert.True((await Update(token, "1234", "5678")).Response.Result.IsSuccess);
            // The change is written to the server's live data, here on the first user.
            Assert.Equal("5678", server.Data.Users[0].Pin);
            // Setting a PIN is refused for the user who already has one, while the call with the
            // other fixed token succeeds.
            Assert.Equal("pin_is_already_set", (await Post<SetUserPinCodeArgs, SetUserPinCodeResponse>("User/SetUserPinCode", new SetUserPinCodeArgs { Token = token, Pin = "1111" })).Response.Result.ErrorName);
            Assert.True((await Post<SetUserPinCodeArgs, SetUserPinCodeResponse>("User/SetUserPinCode", new SetUserPinCodeArgs { Token = "token-omar", Pin = "1111" })).Response.Result.IsSuccess);
        }
    }

    /// <summary>
    /// Both overloads record the message in order; the length argument is ignored.
    /// </summary>
    public class ToastsForTest : IToastService
    {
        public List<string> Messages { get; } = new List<string>();

        public void ShowToast(string message) => Messages.Add(message);

        public void ShowToast(string message, ToastLength toastLength) => Messages.Add(message);
    }

    /// <summary>
    /// Records the toasts; registered after the app's modules.
    /// </summary>
    public class ToastsModuleForTest : StartupModule
    {
        public ToastsForTest Toasts { get; } = new ToastsForTest();

        public override string ModuleName => "ToastsForTest";

        protected override void RegisterServices(ContainerBuilder builder)
        {
            base.RegisterServices(builder);
            // This module comes after the app's modules, and Autofac resolves a service to its
            // latest registration, so IToastService gives this recorder instead of the app's own
            // service.
            builder.RegisterInstance(Toasts).As<IToastService>();
        }
    }

    public static class TalveViaEngine
    {
        /// <summary>
        /// The modules of TalveViaApp's list that exist here (its portable ones and the Android SDK ones), in its
        /// order, then the given test modules.
        /// </summary>
        public static IStartupModule[] Modules(params IStartupModule[] testModules)
        {
            return new IStartupModule[]
            {
                new DordenorSdkPortableModule(),
                new DordenorSdkLibDroidModule(),
                new DordenorSdkXfModule(),
                new DordenorSdkXfDroidModule(),
                new BelberelSdkPortableModule(),
                new BelberelSdkLibDroidModule(),
                new BelberelSdkXfModule(),
                new DordenorGoSdkPortableModule(),
                new DordenorGoSdkXfModule(),
                new BelberelSocialXfModule(),
                new TalveViaModule()
            }.Concat(testModules).ToArray();
        }

        /// <summary>
        /// Forms and the engine started as TalveViaApp starts them, with its portable modules (and the Android ones
        /// that exist) in its order, the API host given through API_HOST.
        /// </summary>
        public static async Task<(BootstrapXF, IContainer, ToastsForTest)> ConfigureAsync(string apiHost, AppSettings settings)
        {
            Sdk.SdkXfEngine.InitForms();
            // Cleared on every call so that no test sees values left by another.
            Preferences.Clear();
            // A new application on each call, starting on the loading page that the start later
            // replaces.
            var application = new Application { MainPage = new LoadingAndroidPage() };
            var toasts = new ToastsModuleForTest();
            var bootstrap = new BootstrapXF(application);
            // The engine reads the API host from API_HOST while configuring. The finally block
            // resets the variable even when configuring throws, so it never carries over to later
            // tests.
            Environment.SetEnvironmentVariable("API_HOST", apiHost);
            try
            {
                await bootstrap.ConfigureEngineAsync(settings, Modules(toasts));
            }
            finally
            {
                Environment.SetEnvironmentVariable("API_HOST", null);
            }
            // AppContainer.Container is the static container that configuring built; tests resolve
            // services from it.
            return (bootstrap, AppContainer.Container, toasts.Toasts);
        }
    }
}
