/*
 * Tests how the SDK's Forms pages drive their controllers: appearing and disappearing hooks, the
 * periodic updater, Android back handling, disposal, navigation pops, tabbed bottom-bar settings
 * and master menu changes. Each test starts the engine with a test module first, because the page
 * constructors resolve their controller from the container that start builds. The helpers at the
 * end supply a controller that records every hook it receives, plus a content page and a popup
 * that bind to it and report analytics as "Test screen".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.Portable.Services;
using Dordenor.Sdk.XF.Controllers;
using Dordenor.Sdk.XF.Pages;
using Dordenor.Sdk.XF.Services;
using Plugin.CurrentActivity;
using TalveVia.Tests.Sdk;
using Xamarin.Forms;
using Xunit;
using AndroidSpecific = Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace TalveVia.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, which these need because they share the
    /// container, Application.Current and the redirected Console.
    /// </summary>
    [Collection("SdkStaticState")]
    public class SdkXfPageTests
    {
        [Fact]
        public async Task ControllerTimerRunsTheUpdaterOnlyWhileConnected()
        {
            var module = new SdkXfTestModule { Connection = new ConnectionForTest() };
            await SdkXfEngine.StartAsync(module);
            var page = new PageForTest();
            ControllerForTest controller = page.Controller;
            // Only this test sets IsLoaded before the page appears.
            controller.Load();

            ((IPageController)page).SendAppearing();
            // The first update happens synchronously on appearing, and the wait below then needs
            // at least one timer tick.
            Assert.Equal(1, controller.Updates);
            await SdkXfEngine.WaitUntilAsync(() => controller.Updates >= 2);

            module.Connection.Online = false;
            // The short pause lets any tick already in progress finish before the count is
            // sampled, so the 1500 ms window only sees ticks that start while offline.
            await Task.Delay(100);
            int updates = controller.Updates;
            await Task.Delay(1500);
            Assert.Equal(updates, controller.Updates);
            // Going offline stops the updater from running but leaves the timer enabled.
            Assert.True(controller.TimerRunning);
        }

        [Theory]
        [InlineData(typeof(PageForTest))]
        [InlineData(typeof(PopupForTest))]
        public async Task AppearingRunsTheControllerOnlyOnlineAndDisappearingStopsIt(Type pageType)
        {
            var module = new SdkXfTestModule { Connection = new ConnectionForTest() };
            await SdkXfEngine.StartAsync(module);
            // Runs once for a content page and once for a popup, so both base classes must give
            // the same lifecycle.
            var page = (Page)Activator.CreateInstance(pageType);
            ControllerForTest controller = ((IPageForTest)page).Controller;

            ((IPageController)page).SendAppearing();
            Assert.Same(page, AppContainer.Container.Resolve<IPageTrackerService>().CurrentPage);
            Assert.True(((IContentPage)page).IsActive);
            Assert.Equal(new[] { "appearing", "appearingAsync" }, controller.Calls);
            Assert.True(controller.TimerRunning);
            // One analytics view is recorded per online appearing, under the page's
            // AnaliticsPageName.
            Assert.Equal(new[] { "Test screen" }, module.Recorder.Views);

            ((IPageController)page).SendDisappearing();
            Assert.False(((IContentPage)page).IsActive);
            Assert.Equal(new[] { "appearing", "appearingAsync", "disappearing", "disappearingAsync" }, controller.Calls);
            Assert.False(controller.TimerRunning);

            // Offline, the page still becomes active, but the controller gets no hooks, the timer
            // stays off and no second view is recorded.
            module.Connection.Online = false;
            ((IPageController)page).SendAppearing();
            Assert.True(((IContentPage)page).IsActive);
            Assert.Equal(4, controller.Calls.Count);
            Assert.False(controller.TimerRunning);
            Assert.Single(module.Recorder.Views);

            // Breadcrumbs are written even for the offline appearing, whose start and end still
            // appear after the disappearing entry.
            Assert.Equal(new[] { "page.create", "page.onappearing.start", "page.onappearing.end", "page.ondisappearing", "page.onappearing.start", "page.onappearing.end" },
                AppContainer.Container.Resolve<ISentryClient>().Breadcrumbs.Select(b => b.Message));
        }

        [Fact]
        public async Task BackOnTheAndroidRootShowsTheToastThenClosesTheAppWithinThreeSeconds()
        {
            await SdkXfEngine.StartAsync(new SdkXfTestModule());
            var page = new PageForTest();
            Application.Current.MainPage = new ExtendedNavigationPage(page);

            // The test platform writes toasts to Console, so output is captured and the real
            // writer is restored in finally for later tests.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // At the Android root, the first back press is consumed (true) and shows the toast
                // without finishing the activity.
                Assert.True(page.SendBackButtonPressed());
                Assert.Contains("Toast (Short): Press back again to close", output.ToString());
                Assert.False(CrossCurrentActivity.Current.Activity.IsFinishing);

                // A second press right after is not consumed and finishes the activity.
                Assert.False(page.SendBackButtonPressed());
                Assert.True(CrossCurrentActivity.Current.Activity.IsFinishing);

                // A popup leaves the press to itself: no toast.
                Assert.False(new PopupForTest().SendBackButtonPressed());
                // Across all output there is exactly one toast line, which proves the popup's
                // press added none.
                Assert.Single(output.ToString().Split('\n'), l => l.StartsWith("Toast"));
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public async Task DisposingThePageClearsItAndDisposesItsControllerAndChildren()
        {
            await SdkXfEngine.StartAsync(new SdkXfTestModule());
            var page = new PageForTest();
            ControllerForTest controller = page.Controller;
            ((IPageController)page).SendAppearing();

            // The page was shown first, so disposal also has to stop a running timer.
            page.Dispose();

            Assert.Null(page.BindingContext);
            // The disposable child sits two levels deep, inside a StackLayout and a ContentView,
            // so disposal must walk nested content.
            Assert.True(page.Child.IsDisposed);
            // Disposal cancels the controller's back token.
            Assert.True(controller.Token.IsCancellationRequested);
            Assert.False(controller.TimerRunning);
            Assert.Equal("page.dispose", AppContainer.Container.Resolve<ISentryClient>().Breadcrumbs.Last().Message);
        }

        [Fact]
        public async Task NavigationPageDisposesPoppedPages()
        {
            await SdkXfEngine.StartAsync(new SdkXfTestModule());
            var closed = new List<Page>();
            // Every closed page is collected through the navigation service's WhenPageClosed
            // stream.
            AppContainer.Container.Resolve<INavigationService>().NavigationPages.WhenPageClosed.Subscribe(closed.Add);
            var navigationPage = new ExtendedNavigationPage(new PageForTest());
            var second = new PageForTest();
            await navigationPage.PushAsync(second);

            await navigationPage.PopAsync();

            // Popping reports the popped page exactly once and disposes it, while the root stays.
            Assert.Same(second, Assert.Single(closed));
            Assert.True(second.IsDisposed);
        }

        [Theory]
        [InlineData(true, true, AndroidSpecific.ToolbarPlacement.Bottom)]
        [InlineData(false, false, AndroidSpecific.ToolbarPlacement.Top)]
        public async Task TabbedPageAppliesTheBottomBarConfigurationOnAndroid(bool bottomBar, bool shift, AndroidSpecific.ToolbarPlacement placement)
        {
            await SdkXfEngine.StartAsync(new SdkXfTestModule());
            // The configuration is changed before the tabbed page is built, because the asserts
            // check what the constructor applied.
            DordenorSdkConfiguration configuration = AppContainer.Container.Resolve<IConfigurationContainer<DordenorSdkConfiguration>>().Configuration;
            configuration.AndroidBottomNavigationBarEnabled = bottomBar;
            // The shift effect is always requested, so the expected shift mode follows bottomBar:
            // true with a bottom bar, false without.
            configuration.AndroidBottomNavigationBarShiftEffectEnabled = true;

            var tabbedPage = new ExtendedTabbedPage();

            var android = tabbedPage.On<Xamarin.Forms.PlatformConfiguration.Android>();
            Assert.Equal(placement, AndroidSpecific.TabbedPage.GetToolbarPlacement(android));
            // Swipe paging is enabled only when the bottom bar is off.
            Assert.Equal(!bottomBar, AndroidSpecific.TabbedPage.IsSwipePagingEnabled(android));
            Assert.Equal(shift, tabbedPage.AndroidShiftModeEnabled);
        }

        [Fact]
        public async Task MasterDetailPageTellsTheMasterControllerWhenTheMenuOpensOrCloses()
        {
            await SdkXfEngine.StartAsync(new SdkXfTestModule());
            var master = new PageForTest { Title = "Menu" };
            var masterDetailPage = new ExtendedMasterDetailPage { Master = master, Detail = new ExtendedNavigationPage(new PageForTest()) };

            // Opening the menu and then calling HideMenu must send true, then false, to the master
            // page's controller.
            masterDetailPage.IsPresented = true;
            masterDetailPage.HideMenu();

            Assert.Equal(new[] { "presented True", "presented False" }, master.Controller.Calls);
        }
    }
}

namespace TalveVia.Tests.Sdk
{
    /// <summary>
    /// Lets the theory reach the controller of either a content page or a popup through one cast.
    /// </summary>
    public interface IPageForTest
    {
        ControllerForTest Controller { get; }
    }

    /// <summary>
    /// Implements every hook interface the pages call, and records each hook in Calls in the order
    /// it arrives.
    /// </summary>
    public class ControllerForTest : BaseController, IAppearing, IAppearingAsync, IDisappearing, IDisappearingAsync, INavigationParameter, IPresentedChanged
    {
        private int updates;

        public ControllerForTest()
        {
            // Sets the base timer interval to 1 so ticks come often enough for the short waits in
            // the tests.
            timerInterval = 1;
            // The increment is interlocked because timer ticks may run off the test thread.
            UpdaterCommand = new Command(() => Interlocked.Increment(ref updates));
        }

        public List<string> Calls { get; } = new List<string>();
        public int Updates => updates;
        /// <summary>
        /// Reads the base timer directly, so tests can tell a stopped updater from a stopped timer.
        /// </summary>
        public bool TimerRunning => timer.Enabled;
        public CancellationToken Token => OnBackCancellationToken;

        public void Load() => IsLoaded = true;
        public void OnAppearing() => Calls.Add("appearing");
        public Task OnAppearingAsync() => Record("appearingAsync");
        public void OnDisappearing() => Calls.Add("disappearing");
        public Task OnDisappearingAsync() => Record("disappearingAsync");
        public void SetParameter(object parameter) => Calls.Add($"parameter {parameter}");
        public void OnPresentedChanged(bool isPresented) => Calls.Add($"presented {isPresented}");

        private Task Record(string call)
        {
            Calls.Add(call);
            return Task.CompletedTask;
        }
    }

    public class DisposableViewForTest : ContentView, IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose() => IsDisposed = true;
    }

    public class PageForTest : BaseContentPage, IPageForTest
    {
        public PageForTest()
        {
            AnaliticsPageName = "Test screen";
            // Resolved from the container, so the engine must be started before a page is
            // constructed.
            Controller = GetDependency<ControllerForTest>();
            BindingContext = Controller;
            Content = new StackLayout { Children = { new ContentView { Content = Child } } };
        }

        public ControllerForTest Controller { get; }
        public DisposableViewForTest Child { get; } = new DisposableViewForTest();
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Records disposal before base disposal runs, so the navigation test can check that a
        /// popped page was disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            IsDisposed = true;
            base.Dispose(disposing);
        }
    }

    public class PopupForTest : BasePopupPage, IPageForTest
    {
        public PopupForTest()
        {
            AnaliticsPageName = "Test screen";
            Controller = GetDependency<ControllerForTest>();
            BindingContext = Controller;
        }

        public ControllerForTest Controller { get; }
    }
}
