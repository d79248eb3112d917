/*
 * A TabbedPage with two bindable properties, a tab-reselected command and an Android shift-mode
 * flag, plus a collection of left toolbar items. Its constructor reads the SDK configuration from
 * a lifetime scope created on first use. On Android with the bottom navigation bar enabled, it
 * moves the tabs to the bottom, turns off swipe paging and copies the shift-effect setting.
 * Disposal runs once, clears the binding context and disposes the child pages and the scope.
 */
using System;
using System.Windows.Input;
using Autofac;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Infrastructure;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace Dordenor.Sdk.XF.Pages
{
    public class ExtendedTabbedPage : Xamarin.Forms.TabbedPage, IPageExtension, IDisposable
    {
        protected ILifetimeScope scope;
        protected bool disposed;
        private bool allowMultipleInstances;
        private bool removeOtherPages;

        #region Bindable properties

        /// <summary>
        /// No default value is given, so the command is null until it is set.
        /// </summary>
        public static readonly BindableProperty OnTabReselectedCommandProperty =
            BindableProperty.Create("OnTabReselectedCommand", typeof(ICommand), typeof(ExtendedTabbedPage));

        /// <summary>
        /// Defaults to false; the constructor changes it only on Android with the bottom bar
        /// enabled.
        /// </summary>
        public static readonly BindableProperty AndroidShiftModeEnabledProperty =
            BindableProperty.Create("AndroidShiftModeEnabled", typeof(bool), typeof(ExtendedTabbedPage), false);

        #endregion

        public bool AllowMultipleInstances
        {
            get => allowMultipleInstances;
            set
            {
                if (allowMultipleInstances == value)
                    return;
                allowMultipleInstances = value;
                OnPropertyChanged(nameof(AllowMultipleInstances));
            }
        }

        public bool RemoveOtherPages
        {
            get => removeOtherPages;
            set
            {
                if (removeOtherPages == value)
                    return;
                removeOtherPages = value;
                OnPropertyChanged(nameof(RemoveOtherPages));
            }
        }

        #region Bindable properties

        public ICommand OnTabReselectedCommand
        {
            get => (ICommand)GetValue(OnTabReselectedCommandProperty);
            // Equal values, including the same command instance, are skipped before the value is
            // stored through the bindable property.
            set
            {
                if (Equals(OnTabReselectedCommand, value))
                    return;
                SetValue(OnTabReselectedCommandProperty, value);
                OnPropertyChanged(nameof(OnTabReselectedCommand));
            }
        }

        public bool AndroidShiftModeEnabled
        {
            get => (bool)GetValue(AndroidShiftModeEnabledProperty);
            set
            {
                if (AndroidShiftModeEnabled == value)
                    return;
                SetValue(AndroidShiftModeEnabledProperty, value);
                OnPropertyChanged(nameof(AndroidShiftModeEnabled));
            }
        }

        #endregion

        /// <summary>
        /// Created once per page and never replaced, since the property has no setter.
        /// </summary>
        public ThreadSafeObservableCollection<ToolbarItem> LeftToolbarItems { get; } = new ThreadSafeObservableCollection<ToolbarItem>();

        public ExtendedTabbedPage()
        {
            FlowDirection = Device.FlowDirection;

            // Resolving here creates the page's scope during construction, so
            // AppContainer.Container must be set before the page is built.
            var configurationContainer = GetDependency<IConfigurationContainer<DordenorSdkConfiguration>>();
            // Both the configuration flag and the platform must match; on any other platform, or
            // with the flag off, the platform defaults stay.
            if (configurationContainer.Configuration.AndroidBottomNavigationBarEnabled && Device.RuntimePlatform == Device.Android)
            {
                On<Android>().SetToolbarPlacement(ToolbarPlacement.Bottom);
                // Fully qualified because TabbedPage would be ambiguous between the Xamarin.Forms
                // and Android-specific namespaces imported above.
                Xamarin.Forms.PlatformConfiguration.AndroidSpecific.TabbedPage.SetIsSwipePagingEnabled(On<Android>(), false);
                AndroidShiftModeEnabled = configurationContainer.Configuration.AndroidBottomNavigationBarShiftEffectEnabled;
            }
        }

        /// <summary>
        /// Opens the scope on the first call; it stays open until Clean disposes it.
        /// </summary>
        protected TDependency GetDependency<TDependency>()
        {
            if (scope == null)
                scope = AppContainer.Container.BeginLifetimeScope();

            return scope.Resolve<TDependency>();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    Clean();
                }

                disposed = true;
            }
        }

        /// <summary>
        /// Each child page that implements IDisposable is disposed, but it stays in Children; the
        /// scope is disposed last.
        /// </summary>
        protected virtual void Clean()
        {
            BindingContext = null;
            foreach (var page in Children)
            {
                if (page is IDisposable disposable)
                    disposable.Dispose();
            }

            if (scope != null)
            {
                scope.Dispose();
                scope = null;
            }
        }
    }
}
