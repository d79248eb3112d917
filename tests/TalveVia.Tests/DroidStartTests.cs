/*
 * Tests that run the whole Android start of the app through AndroidStart against a local
 * ApiServerForTest, then check what it leaves behind. They cover the main activity's setup, the
 * Forms app and its main page built from server data, the blocked-device page when the server
 * cannot be reached, the Facebook login round trip through MainActivity, Facebook logout, and how
 * MainApplication applies the app's language. StartAsync points the app at the server through the
 * API_HOST environment variable and clears it afterwards. The start replaces static state such as
 * AppContainer.Container, the current activity and Application.Current, so this class shares the
 * "SdkStaticState" collection and xUnit runs it one at a time with the other classes in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Lib.Droid.Infrastructure;
using Belberel.Sdk.Portable.Services.Implementations;
using Belberel.Social.XF.Controls;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.XF.Services;
using Dordenor.Sdk.XF.Utils;
using DordenorGo.Sdk.XF.Pages;
using DroidHost;
using Java.Util;
using Plugin.CurrentActivity;
using TalveVia.Mobile;
using TalveVia.Mobile.Controllers;
using TalveVia.Mobile.Droid;
using TalveVia.Mobile.Pages;
using TalveVia.Mobile.Services.Implementations;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace TalveVia.Tests
{
    [Collection("SdkStaticState")]
    public class DroidStartTests
    {
#pragma warning disable CA2255
        /// <summary>
        /// The module initializer loads the app's assemblies once, when the test assembly loads and
        /// before any test runs; the CA2255 warning is silenced only around this attribute.
        /// </summary>
        [ModuleInitializer]
#pragma warning restore CA2255
        internal static void LoadAppAssemblies() => AndroidStart.LoadAppAssemblies();

        [Fact]
        public async Task AndroidStartEndsOnTheMainPageFromTheServer()
        {
            // await using stops the server when the test ends, after every assertion.
            await using ApiServerForTest server = await ApiServerForTest.StartAsync();
            await StartAsync(server.Url);

            var activity = Assert.IsType<MainActivity>(CrossCurrentActivity.Current.Activity);
            Assert.NotNull(activity.CallbackManager);
            Assert.Equal(ScreenOrientation.Portrait, activity.RequestedOrientation);
            Assert.Equal(TalveVia.Mobile.Droid.Resource.Layout.Toolbar, FormsAppCompatActivity.ToolbarResource);
            Assert.Equal(TalveVia.Mobile.Droid.Resource.Layout.Tabs, FormsAppCompatActivity.TabLayoutResource);
            Assert.IsType<TalveViaApp>(Xamarin.Forms.Application.Current);
            // The resource must be a boxed float: Assert.Equal on objects would fail for a double
            // 0.
            Assert.Equal(0f, Xamarin.Forms.Application.Current.Resources["TileCornerRadius"]);
            var mainPage = Assert.IsType<MainTabbedPage>(Xamarin.Forms.Application.Current.MainPage);
            // The tab titles come from the test server's data and not from local settings.
            Assert.Equal(new[] { "Shows", "Music", "My TalveVia" }, mainPage.Children.Select(p => p.Title));
            Assert.IsType<TalveViaPlayerModelUpdater>(AppContainer.Container.Resolve<IPlayerModelUpdater>());
        }

        [Fact]
        public async Task WithTheServerStoppedTheAndroidStartEndsOnTheBlockedDevicePage()
        {
            // The server is started only to get a URL, then stopped, so the start runs against an
            // address that no longer answers yet must still reach Loaded.
            ApiServerForTest server = await ApiServerForTest.StartAsync();
            string url = server.Url;
            await server.DisposeAsync();
            await StartAsync(url);

            Assert.IsType<BlockedDevicePage>(Xamarin.Forms.Application.Current.MainPage);
        }

        [Fact]
        public async Task FacebookLoginAnswersThroughMainActivityToTheLoginScreen()
        {
            var facebook = new FacebookActivityForTest();
            var instrumentation = new Instrumentation();
            // With the monitor added, starting Facebook's login activity is intercepted: Android
            // returns the monitor's result instead of opening a real Facebook screen.
            instrumentation.AddMonitor(facebook);
            await using ApiServerForTest server = await ApiServerForTest.StartAsync();
            await StartAsync(server.Url, instrumentation);
            // The cast to UserManager gives access to IsLoggedIn and LoginService.
            var userManager = (UserManager)AppContainer.Container.Resolve<IUserManager>();
            // Navigation touches the UI, so it runs on the main thread.
            await Device.InvokeOnMainThreadAsync(() => AppContainer.Container.Resolve<INavigationService>().NavigationPages.NavigateToAsync(nameof(TalveViaLoginPage), null));
            var page = (TalveViaLoginPage)((NavigationPage)PageUtil.FindNavigationPage()).CurrentPage;
            var button = (FacebookLoginButton)((StackLayout)page.Content).Children[0];
            var controller = (TalveViaLoginController)page.BindingContext;

            // An OK result carrying an error message shows that message on the controller; the
            // permissions sent in the intent are the button's own.
            await TapAsync(button, facebook, new Instrumentation.ActivityResult(Result.Ok, new Intent().PutExtra(LoginManager.ErrorMessageExtra, "No connection to Facebook")));
            Assert.Equal("No connection to Facebook", controller.ErrorMessage);
            Assert.Equal(button.Permissions, facebook.Permissions);

            // A cancel clears the earlier error and logs nobody in.
            await TapAsync(button, facebook, new Instrumentation.ActivityResult(Result.Canceled, null));
            Assert.Null(controller.ErrorMessage);
            Assert.False(userManager.IsLoggedIn);

            await TapAsync(button, facebook, new Instrumentation.ActivityResult(Result.Ok, new Intent().PutExtra(LoginManager.AccessTokenExtra, "fb-token-anna")));
            // Login finishes asynchronously after the token comes back, so this polls up to 100
            // times at 50 ms, about 5 s, before the check.
            for (int i = 0; i < 100 && !userManager.IsLoggedIn; i++)
                await Task.Delay(50);
            Assert.True(userManager.IsLoggedIn);
            Assert.Equal("Facebook", userManager.LoginService);
            // The token manager holds the server's token, not the Facebook one that was passed in.
            Assert.Equal("token-anna", AppContainer.Container.Resolve<ITokenManager>().Token);
            // Each of the three taps started the Facebook activity once.
            Assert.Equal(3, facebook.Hits);
        }

        [Fact]
        public async Task LogoutOfAFacebookUserLogsOutOfFacebook()
        {
            await using ApiServerForTest server = await ApiServerForTest.StartAsync();
            await StartAsync(server.Url);
            IUserManager userManager = AppContainer.Container.Resolve<IUserManager>();

            AccessToken.CurrentAccessToken = new AccessToken("fb-token-anna");
            // A password login does not tie logout to Facebook: the Facebook token survives the
            // logout below.
            Assert.True(await userManager.AuthenticateAsync("anna@talvevia.example", "anna-secret", null, false));
            await userManager.LogoutAsync();
            Assert.NotNull(AccessToken.CurrentAccessToken);

            // A login through the Facebook service does tie them: logging out also clears the
            // current Facebook token.
            Assert.True(await userManager.AuthenticateAsync(null, null, new Dictionary<string, string> { { "FacebookToken", "fb-token-anna" }, { "Service", "Facebook" } }, false));
            await userManager.LogoutAsync();
            Assert.Null(AccessToken.CurrentAccessToken);
            Assert.False(userManager.IsLoggedIn);
        }

        [Fact]
        public void MainApplicationAppliesTheAppLanguageAtCreateAndOnEveryConfigurationChange()
        {
            // The container and the UI culture are saved here and restored in finally because
            // other tests in the collection rely on them.
            IContainer container = AppContainer.Container;
            CultureInfo culture = CultureInfo.CurrentUICulture;
            try
            {
                // A new process: the device speaks Arabic and the engine is not configured yet.
                AppContainer.Container = null;
                CultureInfo.CurrentUICulture = new CultureInfo("ar-EG");
                var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                application.OnCreate();
                // With no engine yet, the device culture ar-EG becomes the language "ar" for both
                // the Java default locale and the app's resources.
                Assert.Equal("ar", Locale.Default.Language);
                Assert.Equal("ar", application.Resources.Configuration.Locale.Language);
                Assert.Equal(new TalveViaAppSettings().CastAppId, ((IChromecastApp)application).CastAppId);

                // Once the engine runs, the app's language is its own; the system's French goes again.
                var builder = new ContainerBuilder();
                // A minimal container: the portable module plus settings that force "en".
                builder.RegisterModule(new DordenorSdkPortableModule());
                builder.RegisterInstance<AppSettings>(new TalveViaAppSettings { ForceCultureInfoLanguage = "en" });
                AppContainer.Container = builder.Build();
                // The system switching to French is simulated by setting the default locale and
                // the resources to fr before OnConfigurationChanged, which must put "en" back on
                // both.
                var configuration = new Configuration { Locale = new Locale("fr") };
                Locale.Default = configuration.Locale;
                application.Resources.UpdateConfiguration(configuration, null);
                application.OnConfigurationChanged(configuration);
                Assert.Equal("en", Locale.Default.Language);
                Assert.Equal("en", application.Resources.Configuration.Locale.Language);
            }
            finally
            {
                AppContainer.Container = container;
                CultureInfo.CurrentUICulture = culture;
            }
        }

        private static async Task StartAsync(string apiHost, Instrumentation instrumentation = null)
        {
            // The start reads API_HOST; finally clears it so a later start does not inherit this
            // server.
            Environment.SetEnvironmentVariable("API_HOST", apiHost);
            try
            {
                // WaitAsync makes a start that hangs fail with a timeout after 60 s instead of
                // blocking the run; the start must end in AndroidStart.Loaded.
                Assert.Equal(AndroidStart.Loaded, await AndroidStart.StartAsync(instrumentation).WaitAsync(TimeSpan.FromSeconds(60)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("API_HOST", null);
            }
        }

        /// <summary>
        /// Taps the button on the main thread; Facebook's activity gives the answer, which reaches
        /// MainActivity on the main thread after the tap.
        /// </summary>
        private static async Task TapAsync(Button button, FacebookActivityForTest facebook, Instrumentation.ActivityResult answer)
        {
            // The answer must be set before the tap, because the monitor returns it as soon as the
            // activity is started.
            facebook.Answer = answer;
            await Device.InvokeOnMainThreadAsync(() => ((IButtonController)button).SendClicked());
            // The empty action completes only after the main thread has run everything queued
            // before it, including the result's delivery to MainActivity.
            await Device.InvokeOnMainThreadAsync(() => { });
        }

        /// <summary>
        /// Answers the start of Facebook's login activity.
        /// </summary>
        private class FacebookActivityForTest : Instrumentation.ActivityMonitor
        {
            public Instrumentation.ActivityResult Answer { get; set; }

            public IList<string> Permissions { get; private set; }

            public override Instrumentation.ActivityResult OnStartActivity(Intent intent)
            {
                // The permissions are taken from the intent so the test can compare them with the
                // button's.
                Permissions = intent.GetStringArrayListExtra(LoginManager.PermissionsExtra);
                return Answer;
            }
        }
    }
}
