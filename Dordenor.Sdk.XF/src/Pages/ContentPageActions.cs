/*
 * Holds the lifecycle behaviour a content page hands off: each instance owns a child Autofac
 * lifetime scope for its page, forwards appearing, disappearing and back-button events to the
 * page's binding context, and logs each step as a Sentry breadcrumb. On appearing it hooks scroll
 * events on the page's DordenorGridView members and restores their saved offsets; on disappearing
 * it saves the offsets and unhooks. The back-button logic adds Android press-twice-to-exit
 * behaviour at the root of the navigation stack. DisposePage clears the binding context, the scope
 * and disposable child views, after which parameter and appearing calls do nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Autofac;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Extensions;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.Portable.Sentry.Data;
using Dordenor.Sdk.Portable.Services;
using Dordenor.Sdk.XF.Controllers;
using Dordenor.Sdk.XF.Controls;
using Dordenor.Sdk.XF.Services;
using Dordenor.Sdk.XF.Utils;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Pages
{
    public class ContentPageActions
    {
        /// <summary>
        /// Created per page in the constructor, then disposed and set to null in Clean, so code
        /// that runs after disposal cannot rely on it.
        /// </summary>
        private ILifetimeScope scope;
        private ITokenManager tokenManager;
        private readonly ISentryClient sentryClient;
        private readonly IPageTrackerService pageTrackerService;
        /// <summary>
        /// Lazy, so the connection manager is built only when OnAppearingAsync first reads it.
        /// </summary>
        private readonly Lazy<IConnectionStateManager> connectionStateManager;

        /// <summary>
        /// Time of the last exit toast. It starts at the default DateTimeOffset, so the first press
        /// at the root is always outside the three-second window.
        /// </summary>
        private DateTimeOffset backButtonPressedTime;

        private readonly ContentPage page;

        /// <summary>
        /// Latest scroll offset of each grid view, keyed by the grid instance that raised OnScroll.
        /// </summary>
        private readonly Dictionary<object, int> currentYPositions;
        /// <summary>
        /// Offsets kept across a disappear and appear cycle and fed back to each grid when the page
        /// appears again.
        /// </summary>
        private readonly Dictionary<object, int> onDisappearingYPositions;

        private readonly int timeToastDuration = 3; // Seconds

        /// <summary>
        /// AppContainer.Container must already be built. The Sentry client and the page tracker are
        /// resolved at once; the connection manager is resolved only as a Lazy wrapper.
        /// </summary>
        public ContentPageActions(ContentPage page)
        {
            this.page = page;
            scope = AppContainer.Container.BeginLifetimeScope();
            sentryClient = scope.Resolve<ISentryClient>();
            pageTrackerService = scope.Resolve<IPageTrackerService>();
            connectionStateManager = scope.Resolve<Lazy<IConnectionStateManager>>();

            onDisappearingYPositions = new Dictionary<object, int>();
            currentYPositions = new Dictionary<object, int>();

            LogBreadcrumb("page.create", new Dictionary<string, string> { {"to", page.ToString()}});
        }

        public ILifetimeScope Scope => scope;
        public bool PageIsClosing { get; private set; }
        public bool Disposed { get; private set; }

        /// <summary>
        /// The parameter is handed to the binding context before it is logged as JSON.
        /// Serialization errors are swallowed, so logging cannot fail the call after the parameter
        /// has been set.
        /// </summary>
        public void SetNavigationParameter(object parameter)
        {
            if (parameter == null || Disposed)
                return;
            (page.BindingContext as INavigationParameter)?.SetParameter(parameter);

            try
            {
                LogBreadcrumb("page.parameterset", new Dictionary<string, string>
                {
                    { "to", page.ToString() },
                    { "parameter", JsonConvert.SerializeObject(parameter) }
                });
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// The page tracker and the grid scroll handlers are updated first and the page is marked
        /// active. The controller callbacks run only when online, in this order: sync OnAppearing,
        /// awaited OnAppearingAsync, then InitializeTimer.
        /// </summary>
        public async Task OnAppearingAsync()
        {
            if (Disposed)
                return;

            pageTrackerService.UpdateCurrentPage(page);

            InitializeNativeGridViewEvents(true);

            LogBreadcrumb("page.onappearing.start", new Dictionary<string, string>
            {
                { "to", page.ToString() },
                { "isonline", $"{connectionStateManager.Value.IsConnectedToInternet}" }
            });
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            if (page is IContentPage extendedContentPage)
                extendedContentPage.IsActive = true;

            // Only ObjectDisposedException and OperationCanceledException from the callbacks are
            // swallowed; any other exception propagates after the end breadcrumb has been written.
            try
            {
                // Returning here still runs the finally block, so the end breadcrumb is logged,
                // but analytics tracking below is skipped while offline.
                if (!connectionStateManager.Value.IsConnectedToInternet)
                    return;

                (page.BindingContext as IAppearing)?.OnAppearing();
                if (page.BindingContext is IAppearingAsync appearingAsyncController)
                    await appearingAsyncController.OnAppearingAsync();

                (page.BindingContext as IBaseControllerInternal)?.InitializeTimer();
            }
            catch (ObjectDisposedException)
            {
                // ignored
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                stopwatch.Stop();
                LogBreadcrumb("page.onappearing.end", new Dictionary<string, string>
                {
                    { "to", page.ToString() },
                    { "duration", $"{stopwatch.Elapsed}" }
                });
            }

            // Scope is null only after DisposePage has cleaned up, which can happen while the
            // controller callbacks are being awaited; tracking needs the scope, so it is skipped.
            if (scope == null)
                return;

            TrackAnaliticsScreen();
        }

        /// <summary>
        /// Reverses the appearing steps: it saves the grid offsets and unhooks their handlers,
        /// marks the page inactive, runs the sync and then the async disappearing callbacks, and
        /// stops the controller timer. It checks neither Disposed nor connectivity.
        /// </summary>
        public async Task OnDisappearingAsync()
        {
            InitializeNativeGridViewEvents(false);

            LogBreadcrumb("page.ondisappearing", new Dictionary<string, string>
            {
                { "from", page.ToString() },
            });

            if (page is IContentPage extendedContentPage)
                extendedContentPage.IsActive = false;

            (page.BindingContext as IDisappearing)?.OnDisappearing();
            if (page.BindingContext is IDisappearingAsync disappearingAsyncController)
                await disappearingAsyncController.OnDisappearingAsync();

            (page.BindingContext as IBaseControllerInternal)?.StopTimer();
        }

        /// <summary>
        /// Returns true when the press is consumed, and false for any popup caller. A binding
        /// context without IBackButtonPressed counts as true, so the result is then just the base
        /// handler's value.
        /// </summary>
        public bool OnBackButtonPressed(Func<bool> baseBackButtonPressed, bool fromPopup = false)
        {
            LogBreadcrumb("page.onbackbuttonpressed", new Dictionary<string, string>
            {
                { "from", page.ToString() },
            });

            if (fromPopup)
                return false;

            // The lifted comparison yields false when no ExtendedNavigationPage is found, so a
            // missing navigation page counts as having no modal popup.
            var hasModalPopup = (PageUtil.FindNavigationPage() as ExtendedNavigationPage)?.Navigation?.ModalStack.Count > 0;
            bool isViewModelHandlesBack = (page.BindingContext as IBackButtonPressed)?.OnBackButtonPressed() ?? true;
            var result = baseBackButtonPressed.Invoke() && isViewModelHandlesBack; // Base hardware back button pressed

            bool isMenuPresented = (Application.Current.MainPage as ExtendedMasterDetailPage)?.IsPresented ?? false;
            bool isAndroid = Device.RuntimePlatform == Device.Android;
            var extendedNavPage = PageUtil.FindNavigationPage() as ExtendedNavigationPage;
            // Also false when no ExtendedNavigationPage is found, which turns off both exit
            // branches below.
            bool isEndOfBackNavigationStack = extendedNavPage?.Navigation.NavigationStack.Count <= 1;
            bool hasTimeoutRangeToCloseApp = DateTimeOffset.Now.Subtract(backButtonPressedTime).TotalSeconds > timeToastDuration;

            // Example on Android at the root with no menu and no modal: a first press at t=0s is
            // more than 3 s after the last toast, so the toast shows, the time is stored and true
            // is returned. A press at t=2s falls inside the window and, if result is false, closes
            // the app; a press at t=5s shows the toast again.
            if (isAndroid && !isMenuPresented && isEndOfBackNavigationStack && hasTimeoutRangeToCloseApp && !hasModalPopup)
            {
                ShowCloseInfoToast();
                result = true;
            }

            // Requires result to be false, so a base handler or view model that consumes the press
            // keeps the app open even inside the window.
            if (isAndroid && !isMenuPresented && isEndOfBackNavigationStack && !hasTimeoutRangeToCloseApp && !hasModalPopup && !result)
                scope.Resolve<ISystemService>().CloseApp();

            return result;
        }

        /// <summary>
        /// Cleanup runs only when disposing is true, but the Disposed flag is set either way, so a
        /// second call does nothing.
        /// </summary>
        public virtual void DisposePage(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    LogBreadcrumb("page.dispose", new Dictionary<string, string>
                    {
                        { "from", page.ToString() },
                    });

                    Clean();
                }

                Disposed = true;
            }
        }

        private void Clean()
        {
            page.BindingContext = null;
            if (scope != null)
            {
                scope.Dispose();
                scope = null;
            }

            DisposeChildren(page.Content);
        }

        /// <summary>
        /// Depth-first: ContentView content and each Layout&lt;View&gt; child are disposed before
        /// the element itself. Contents of other containers, such as a ScrollView, are not entered.
        /// </summary>
        private void DisposeChildren(object element)
        {
            if (element is ContentView contentView)
                DisposeChildren(contentView.Content);

            if (element is Layout<View> layout)
            {
                foreach (var layoutContent in layout.Children)
                {
                    DisposeChildren(layoutContent);
                }
            }

            if (element is IDisposable disposable)
            {
                disposable.Dispose();
            }
        }

        ///
        /// Analytics
        ///
        private void TrackAnaliticsScreen()
        {
            // AppSettings is only checked for registration; if it is not registered, nothing is
            // tracked.
            scope.TryResolve(out AppSettings appSettings);

            if (!(page is IContentPage extendedPage) || appSettings == null || string.IsNullOrWhiteSpace(extendedPage.AnaliticsPageName))
                return;

            // The analytics service is optional; if it is not registered, no view is sent.
            if (scope.TryResolve<IAnaliticsService>(out var analyticsService))
                analyticsService.SendView(extendedPage.AnaliticsPageName);
        }

        ///
        /// Toast to info app can be closed
        ///
        private void ShowCloseInfoToast()
        {
            var toastService = scope.Resolve<IToastService>();
            var stringsService = scope.Resolve<IStringsService>();

            toastService.ShowToast(stringsService.Format("sdk.toCloseApp"));
            // Stamping the time starts the window in which the next press at the root may close
            // the app.
            backButtonPressedTime = DateTimeOffset.Now;
        }

        /// <summary>
        /// Keyed by sender, so several grids on one page keep separate offsets; the last event
        /// before disappearing wins.
        /// </summary>
        private void NativeGrid_OnScroll(object sender, ControlScrollEventArgs e)
        {
            currentYPositions[sender] = (int)e.CurrentY;
        }

        private void InitializeNativeGridViewEvents(bool isAppearing)
        {
            // Grid views are found by reflection over all runtime fields and properties, including
            // non-public ones. Only members declared exactly as DordenorGridView are matched, not
            // subclasses.
            var fields = page.GetType().GetRuntimeFields();
            var properties = page.GetType().GetRuntimeProperties();
            SetNativeGridViewScroll(fields, isAppearing);
            SetNativeGridViewScroll(properties, isAppearing);
        }

        private void SetNativeGridViewScroll(IEnumerable<FieldInfo> fields, bool isAppearing)
        {
            foreach (var field in fields.Where(x => x.FieldType == typeof(DordenorGridView)))
            {
                // A field holding null is passed on and ignored by the grid overload.
                var gridView = field.GetValue(page) as DordenorGridView;
                SetNativeGridViewScroll(gridView, isAppearing);
            }
        }

        private void SetNativeGridViewScroll(IEnumerable<PropertyInfo> properties, bool isAppearing)
        {
            foreach (var property in properties.Where(x => x.PropertyType == typeof(DordenorGridView)))
            {
                var gridView = property.GetValue(page) as DordenorGridView;
                SetNativeGridViewScroll(gridView, isAppearing);
            }
        }

        private void SetNativeGridViewScroll(DordenorGridView gridView, bool isAppearing)
        {
            if (gridView == null)
            {
                return;
            }

            // On appearing, a grid seen for the first time is seeded with offset 0, so its first
            // appearance restores the top position.
            if (isAppearing)
            {
                gridView.OnScroll += NativeGrid_OnScroll;

                if (!onDisappearingYPositions.ContainsKey(gridView))
                {
                    onDisappearingYPositions[gridView] = 0;
                }

                gridView.SetScrollYOnAppearing(onDisappearingYPositions[gridView]);
            }
            else
            {
                // The positions recorded by NativeGrid_OnScroll are passed to Extend on the saved
                // dictionary, and the next appearance reads its offset from there.
                onDisappearingYPositions.Extend(currentYPositions);
                gridView.OnScroll -= NativeGrid_OnScroll;
            }
        }

        /// <summary>
        /// Adds the page's hash code so that breadcrumbs from different instances of one page type
        /// can be told apart. Any failure is swallowed, including the ArgumentException from a
        /// duplicate hash key, so logging cannot break a lifecycle call.
        /// </summary>
        private void LogBreadcrumb(string category, Dictionary<string, string> data)
        {
            try
            {
                data.Add("hash", $"{page.GetHashCode()}");
                sentryClient.AddTrail(new Breadcrumb(
                    message: category,
                    breadcrumbType: BreadcrumbType.User
                )
                {
                    Level = BreadcrumbLevel.Debug,
                    Data = data
                });
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
