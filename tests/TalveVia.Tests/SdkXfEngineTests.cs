/*
 * Tests of the Xamarin.Forms bootstrap engine on Android. They cover the container built from
 * modules, the choice of start page, main page switching, deferral while the app sleeps, and
 * commands resolved by name. SdkXfEngine.StartAsync starts Forms on a fresh activity and clears
 * Preferences. It then configures BootstrapXF with four SDK modules and the test module last, so
 * the test's registrations win. The test module adds fakes that write into a shared Recorder,
 * which the tests read back. The start actions fake is registered as a single instance behind
 * IStartActions and IBootstrapData, so a test can change the data and then drive the next start
 * step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.OS;
using Autofac;
using Belberel.Sdk.XF;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Abstractions.Tiles;
using Dordenor.Sdk.App.XF.DroidStart;
using Dordenor.Sdk.Lib.Droid.AppStart;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.XF.AppStart;
using Dordenor.Sdk.XF.Pages;
using Dordenor.Sdk.XF.Services;
using TalveVia.Tests.Sdk;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace TalveVia.Tests
{
    /// <summary>
    /// The tests share static state (AppContainer.Container, Application.Current and Preferences),
    /// so the collection keeps xUnit from running them alongside other classes in the same
    /// collection.
    /// </summary>
    [Collection("SdkStaticState")]
    public class SdkXfEngineTests
    {
        [Fact]
        public async Task EngineBuildsTheContainerFromTheModulesOnce()
        {
            // Setting Connection makes the module register this one instance for both connection
            // interfaces.
            var module = new SdkXfTestModule { Connection = new ConnectionForTest() };
            BootstrapXF bootstrap = await SdkXfEngine.StartAsync(module);
            IContainer container = AppContainer.Container;

            // The test module comes last: its registration wins over the portable one.
            Assert.Same(module.Connection, container.Resolve<IConnectionStateManager>());
            // The "sdk" prefix comes from the test module's StringFilesDefinitions, and the
            // English text follows the "en" default language.
            Assert.Equal("Press back again to close", container.Resolve<IStringsService>().Format("sdk.toCloseApp"));
            // ConfigurationManagerForTest records every key the engine passes. The AppSettings key
            // is expected first, with keys matching assembly names after it.
            Assert.Equal("talvevia", module.Recorder.ConfigurationKeys.First());
            Assert.Contains("Dordenor.Sdk.XF", module.Recorder.ConfigurationKeys);
            Assert.Contains("TalveVia.Tests", module.Recorder.ConfigurationKeys);
            Assert.IsAssignableFrom<IStringsService>(Application.Current.Resources["Strings"]);
            Assert.True(Application.Current.Resources.ContainsKey("ScreenWidthDIu"));
            Assert.Equal("TalveViaTest", ((AppSettings)Application.Current.Resources["AppSettings"]).AppName);

            // A second configure call with a new module must leave the container as it was, so the
            // container is built only once.
            await bootstrap.ConfigureEngineAsync(SdkXfEngine.Settings(), new SdkXfTestModule());
            Assert.Same(container, AppContainer.Container);

            // With no modules, configuration fails. The message is compared word for word, so
            // changing its text breaks this test.
            var error = await Assert.ThrowsAsync<ArgumentException>(() => new BootstrapXF(new Application()).ConfigureEngineAsync(SdkXfEngine.Settings()));
            Assert.Equal("Please specify at last one module to load!", error.Message);
        }

        [Fact]
        public async Task StartActionsChooseBlockedThenUpdateThenCookiePolicyThenMain()
        {
            var module = new SdkXfTestModule();
            BootstrapXF bootstrap = await SdkXfEngine.StartAsync(module);
            var startActions = (StartActionsForTest)AppContainer.Container.Resolve<IStartActions>();
            var data = AppContainer.Container.Resolve<IBootstrapData>();
            // One object plays both roles because of the SingleInstance registration in the test
            // module.
            Assert.Same(startActions, data);

            // Nothing has set IsDeviceAllowed yet, so the blocked page is expected first.
            await bootstrap.StartAppAsync();
            Assert.IsType<BlockedPageForTest>(Application.Current.MainPage);

            data.IsDeviceAllowed = true;
            // A Blocker update shows the update page whatever version is stored.
            data.CheckVersionData = new CheckVersionData { Action = CheckVersionAction.Blocker, Version = "2.0" };
            await startActions.ContinueToMainPageAsync();
            Assert.IsType<UpdatePageForTest>(Application.Current.MainPage);

            // An Info update is shown once for a newer version, then the cookie policy comes next.
            data.CheckVersionData = new CheckVersionData { Action = CheckVersionAction.Info, Version = "1.1" };
            data.CookiePolicyCodename = "cookies";
            // StartAsync cleared Preferences, so no version is stored and 1.1 counts as newer. The
            // first call shows the update page, and the second finds 1.1 already stored and moves
            // on to the cookie policy.
            await startActions.ContinueToMainPageAsync();
            Assert.IsType<UpdatePageForTest>(Application.Current.MainPage);
            await startActions.ContinueToMainPageAsync();
            Assert.IsType<CookiePageForTest>(Application.Current.MainPage);

            // Once the acceptance flag is stored, the cookie page is skipped and the main page
            // opens. The second call sets it again, which is why PostSetupRuns reaches 2.
            Preferences.Set("hasUserAcceptedCookiePolicy", true);
            await startActions.ContinueToMainPageAsync();
            await startActions.ContinueToMainPageAsync();
            var main = Assert.IsType<PageForTest>(Application.Current.MainPage);
            Assert.Contains("parameter main", main.Controller.Calls);
            // Only the Root main page hooks PostSetupAsync, once for each time it is set.
            Assert.Equal(2, startActions.PostSetupRuns);
        }

        /// <summary>
        /// Versions are compared number by number, not as text. For example, 1.2 against 1.10
        /// compares 2 with 10, so the update is shown. 1.0 against 1.0.0 counts as equal, so it is
        /// not shown. 2 against 1.99.99 is decided by the first part alone.
        /// </summary>
        [Theory]
        [InlineData("1.2", "1.10", true)]
        [InlineData("1.10", "1.9", false)]
        [InlineData("1.0", "1.0.0", false)]
        [InlineData("1.0.0", "1.0.1", true)]
        [InlineData("2", "1.99.99", false)]
        public void InfoUpdateShowsOnlyForANewerVersionComparedPartByPart(string stored, string server, bool shown)
        {
            // Clear first, so a version stored by an earlier test cannot leak in.
            Preferences.Clear();
            Preferences.Set("lastUpdateVersion", stored);
            // Both dependencies are null because only the version check runs here.
            var startActions = new StartActionsForTest(null, null)
            {
                CheckVersionData = new CheckVersionData { Action = CheckVersionAction.Info, Version = server }
            };

            Assert.Equal(shown, startActions.UpdatePageShown());
            // The stored version moves to the server's only when the page is shown.
            Assert.Equal(shown ? server : stored, Preferences.Get("lastUpdateVersion", null));
        }

        [Fact]
        public async Task StartWithoutStartActionsGivesTheContractMessage()
        {
            BootstrapXF bootstrap = await SdkXfEngine.StartAsync(new SdkXfTestModule { RegisterStartActions = false });

            var error = await Assert.ThrowsAsync<ArgumentNullException>(bootstrap.StartAppAsync);
            // The exact message is asserted, so it must not be reworded.
            Assert.Equal("Register IStartAction implementation before calling this method", error.Message);
        }

        [Fact]
        public async Task MainPageOpensWithItsParameterAndClearsTheStack()
        {
            BootstrapXF bootstrap = await SdkXfEngine.StartAsync(new SdkXfTestModule());
            var first = new PageForTest();
            var navigationPage = new ExtendedNavigationPage(first);
            Application.Current.MainPage = navigationPage;
            int mainPageSet = 0;
            // Task.FromResult only wraps the counter's old value so the handler returns a Task;
            // what matters is the count.
            bootstrap.MainPageSet += b => Task.FromResult(mainPageSet++);

            // The page is named by its type name, and "p" is expected to reach the new page's
            // controller.
            await bootstrap.SetAppMainPageAsync(nameof(PageForTest), "p");

            // A new instance replaces the whole stack, the old page is disposed, and MainPageSet
            // fires once. An unknown name throws KeyNotFoundException.
            var page = Assert.IsType<PageForTest>(Assert.Single(navigationPage.Navigation.NavigationStack));
            Assert.NotSame(first, page);
            Assert.Contains("parameter p", page.Controller.Calls);
            Assert.True(first.IsDisposed);
            Assert.Equal(1, mainPageSet);
            await Assert.ThrowsAsync<KeyNotFoundException>(() => bootstrap.SetAppMainPageAsync("NoSuchPage"));
        }

        [Fact]
        public async Task MainPageChangeWhileSleepingWaitsForResumeAndTheLatestWins()
        {
            // The app sleeps while the activity that loaded it is paused.
            var activity = new AppActivityForTest();
            // Instrumentation drives the activity's lifecycle. OnCreate loads AppForTest, which is
            // then handed to the engine so its sleep state follows the activity.
            var instrumentation = new Android.App.Instrumentation();
            instrumentation.CallActivityOnCreate(activity, new Bundle());
            instrumentation.CallActivityOnResume(activity);
            BootstrapXF bootstrap = await SdkXfEngine.StartAsync(new SdkXfTestModule(), activity.App);
            var navigationPage = new ExtendedNavigationPage(new PageForTest());
            Application.Current.MainPage = navigationPage;
            var opened = new List<Page>();
            // Every page opened after navigation is recorded, so the test can tell when a deferred
            // change finally lands.
            AppContainer.Container.Resolve<INavigationService>().NavigationPages.AfterNavigation.Subscribe(opened.Add);

            // After the pause, both requests must wait and open nothing.
            instrumentation.CallActivityOnPause(activity);
            await bootstrap.SetAppMainPageAsync(nameof(UpdatePageForTest));
            await bootstrap.SetAppMainPageAsync(nameof(CookiePageForTest));
            Assert.Empty(opened);

            instrumentation.CallActivityOnResume(activity);
            // After the resume, only the latest request (the cookie page) opens, and it becomes
            // the only page on the stack.
            await SdkXfEngine.WaitUntilAsync(() => opened.Count > 0);
            Assert.IsType<CookiePageForTest>(Assert.Single(opened));
            Assert.Same(opened[0], Assert.Single(navigationPage.Navigation.NavigationStack));
        }

        [Fact]
        public async Task CommandsOfCommandsNamespacesResolveByName()
        {
            var module = new SdkXfTestModule();
            await SdkXfEngine.StartAsync(module);
            var commands = AppContainer.Container.Resolve<ICommandFactory>();

            ICommand command = commands.GetCommand(nameof(Sdk.Commands.RecordCommand));
            Assert.True(command.CanExecute(1));
            command.Execute(1);
            Assert.Equal(new object[] { 1 }, module.Recorder.Commands);

            // Only concrete types of a ".Commands" namespace are registered.
            Assert.ThrowsAny<Autofac.Core.DependencyResolutionException>(() => commands.GetCommand(nameof(NotInCommandsNamespaceCommand)).Execute(null));
            Assert.ThrowsAny<Autofac.Core.DependencyResolutionException>(() => commands.GetCommand(nameof(Sdk.Commands.AbstractCommand)).Execute(null));
        }
    }

    /// <summary>
    /// OnCreate starts Forms before loading the app and keeps the app in App, so the test can pass
    /// that same instance to the engine.
    /// </summary>
    public class AppActivityForTest : FormsAppCompatActivity
    {
        public AppForTest App { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            LoadApplication(App = new AppForTest());
        }
    }

    public class AppForTest : BelberelApp
    {
        /// <summary>
        /// The override has an empty body, so the test app loads nothing of its own here.
        /// </summary>
        protected override void LoadResources()
        {
        }
    }

    /// <summary>
    /// A concrete command outside any ".Commands" namespace; resolving it by name is expected to
    /// fail.
    /// </summary>
    public class NotInCommandsNamespaceCommand : Command
    {
        public NotInCommandsNamespaceCommand() : base(() => { })
        {
        }
    }
}

namespace TalveVia.Tests.Sdk.Commands
{
    public class RecordCommand : Command
    {
        /// <summary>
        /// The list's Add method becomes the command's action, so Execute(x) appends x to
        /// Recorder.Commands.
        /// </summary>
        public RecordCommand(Recorder recorder) : base(recorder.Commands.Add)
        {
        }
    }

    /// <summary>
    /// It sits in a ".Commands" namespace but is abstract, so it is expected not to resolve.
    /// </summary>
    public abstract class AbstractCommand : Command
    {
        protected AbstractCommand() : base(() => { })
        {
        }
    }
}

namespace TalveVia.Tests.Sdk
{
    /// <summary>
    /// It is registered as one instance, so every fake and the test itself read and write the same
    /// lists.
    /// </summary>
    public class Recorder
    {
        public List<string> ConfigurationKeys { get; } = new List<string>();
        public List<object> Commands { get; } = new List<object>();
        public List<string> Views { get; } = new List<string>();
    }

    public class SdkXfTestModule : StartupModule
    {
        public Recorder Recorder { get; } = new Recorder();
        public ConnectionForTest Connection { get; set; }
        public bool RegisterStartActions { get; set; } = true;

        public override string ModuleName => "SdkXfTest";

        /// <summary>
        /// Registers the SDK's "Strings.Sdk" files under the "sdk" prefix used by keys such as
        /// "sdk.toCloseApp".
        /// </summary>
        public override StringFileDefinition[] StringFilesDefinitions { get; } =
        {
            new StringFileDefinition { RegisterKey = "sdk", AssemblyPathToStringsDir = "Strings.Sdk" }
        };

        /// <summary>
        /// The base registrations come first, so the fakes below replace any of the same services.
        /// The optional ones are left out when their switches say so.
        /// </summary>
        protected override void RegisterServices(ContainerBuilder builder)
        {
            base.RegisterServices(builder);
            builder.RegisterInstance(Recorder);
            builder.RegisterType<ConfigurationManagerForTest>().As<IBootstrapConfigurationManager>();
            builder.RegisterType<AnaliticsForTest>().As<IAnaliticsService>();
            builder.RegisterType<ControllerForTest>();
            if (Connection != null)
                builder.RegisterInstance(Connection).As<IConnectionStateManager>().As<IConnectivityService>();
            if (RegisterStartActions)
                builder.RegisterType<StartActionsForTest>().As<IStartActions>().As<IBootstrapData>().SingleInstance();
        }
    }

    public static class SdkXfEngine
    {
        /// <summary>
        /// Each call returns a new object. AppName, the "en" language and the "talvevia" key are
        /// all checked by tests.
        /// </summary>
        public static AppSettings Settings() => new AppSettings
        {
            AppName = "TalveViaTest",
            DefaultCultureInfoLanguage = "en",
            AppConfigurationKeys = new[] { "talvevia" }
        };

        /// <summary>
        /// A new current activity and Forms started as the app starts them.
        /// </summary>
        public static void InitForms()
        {
            // The activity is created through Instrumentation before Forms.Init, so Forms gets an
            // activity that has gone through OnCreate.
            var activity = new Android.App.Activity();
            new Android.App.Instrumentation().CallActivityOnCreate(activity, new Bundle());
            Forms.Init(activity, new Bundle());
        }

        /// <summary>
        /// A new current activity and Forms start as the app starts them, then the engine with the app's SDK modules and the test module last.
        /// </summary>
        public static async Task<BootstrapXF> StartAsync(SdkXfTestModule testModule, Application application = null)
        {
            InitForms();
            // Preferences are cleared on each start, so version and cookie flags from an earlier
            // test do not carry over.
            Preferences.Clear();
            var bootstrap = new BootstrapXF(application ?? new Application());
            await bootstrap.ConfigureEngineAsync(Settings(),
                new DordenorSdkPortableModule(),
                new DordenorSdkLibDroidModule(),
                new DordenorSdkXfModule(),
                new DordenorSdkXfDroidModule(),
                testModule);
            return bootstrap;
        }

        /// <summary>
        /// The condition is polled up to 500 times, 30 ms apart, which is about 15 seconds. The
        /// final assert fails the test if it never became true.
        /// </summary>
        public static async Task WaitUntilAsync(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); i++)
                await Task.Delay(30);
            Assert.True(condition());
        }
    }

    public class ConfigurationManagerForTest : IBootstrapConfigurationManager
    {
        private readonly Recorder recorder;

        public ConfigurationManagerForTest(Recorder recorder) => this.recorder = recorder;

        public Task GetAndRegisterConfigurationAsync(List<string> configurationKeys)
        {
            recorder.ConfigurationKeys.AddRange(configurationKeys);
            return Task.CompletedTask;
        }
    }

    public class AnaliticsForTest : IAnaliticsService
    {
        private readonly Recorder recorder;

        public AnaliticsForTest(Recorder recorder) => this.recorder = recorder;

        public bool AutoAppLifetimeTracking { get; set; }
        public bool AutoAppLifetimeMonitoring { get; set; }
        public bool UseSecureEndPoint { get; set; }

        /// <summary>
        /// Page views go into the Recorder, and events are ignored.
        /// </summary>
        public void SendView(string pageName) => recorder.Views.Add(pageName);

        public void SendEvent(string eventCategory, string eventAction, string eventLabel = null, int? eventValue = null)
        {
        }
    }

    public class ConnectionForTest : IConnectionStateManager, IConnectivityService
    {
        /// <summary>
        /// Online drives both connection properties at once.
        /// </summary>
        public bool Online { get; set; } = true;
        public bool IsConnectedToInternet => Online;
        public bool IsNetworkConnected => Online;
        public double ShowAlertIntervalSeconds { get; set; }
        /// <summary>
        /// Never emits, so the engine sees no connectivity changes.
        /// </summary>
        public IObservable<NetworkAccess> WhenConnectivityChanged => System.Reactive.Linq.Observable.Never<NetworkAccess>();
        public NetworkAccess DesiredNetworkAccess => NetworkAccess.Internet;
        public Task InitializeAsync() => Task.CompletedTask;
        public Task CheckInternetConnectionAsync() => Task.CompletedTask;
        public Task CheckNetworkAlertVisibilityAsync() => Task.CompletedTask;
    }

    public class StartActionsForTest : StartActionsXf
    {
        public StartActionsForTest(IConnectionStateManager connectionStateManager, INavigationService navigationService)
            : base(connectionStateManager, navigationService)
        {
        }

        public int PostSetupRuns { get; private set; }

        /// <summary>
        /// Only this page is Root, which is the case that runs PostSetupAsync. "main" is the
        /// parameter the main page test looks for.
        /// </summary>
        protected override PageConfiguration MainPage { get; } = new PageConfiguration
        {
            Name = nameof(PageForTest),
            Parameter = "main",
            PageConfigurationType = PageConfigurationType.Root
        };

        protected override PageConfiguration AppUpdatePage { get; } = NonRoot(nameof(UpdatePageForTest));
        protected override PageConfiguration BlockedDevicePage { get; } = NonRoot(nameof(BlockedPageForTest));
        protected override PageConfiguration CookiePolicyPage { get; } = NonRoot(nameof(CookiePageForTest));

        /// <summary>
        /// The other start pages are plain pages with no parameter.
        /// </summary>
        private static PageConfiguration NonRoot(string name) => new PageConfiguration { Name = name, PageConfigurationType = PageConfigurationType.Page };

        /// <summary>
        /// Exposes the protected version check to the theory test.
        /// </summary>
        public bool UpdatePageShown() => CheckIfAppUpdatePageShouldBeDisplayed();

        protected override async Task PostSetupAsync(IBootstrapXF bootstrap)
        {
            // Counts each run before running the base logic, so the test can tell how often the
            // main page was set up.
            PostSetupRuns++;
            await base.PostSetupAsync(bootstrap);
        }
    }

    /// <summary>
    /// These empty pages are told apart only by their type names, which the start page
    /// configuration uses.
    /// </summary>
    public class BlockedPageForTest : ContentPage
    {
    }

    public class UpdatePageForTest : ContentPage
    {
    }

    public class CookiePageForTest : ContentPage
    {
    }
}
