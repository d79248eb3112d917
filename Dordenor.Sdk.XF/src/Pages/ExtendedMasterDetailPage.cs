/*
 * A MasterDetailPage that tells the master's binding context whenever the menu opens or closes,
 * exposes its detail as a NavigationPage, and resolves dependencies from a lifetime scope it
 * creates on first use. Disposal runs once and unhooks the event, clears the binding context, and
 * disposes the master, the detail and the scope.
 */
using System;
using Autofac;
using Dordenor.Sdk.Portable.Infrastructure;
using Xamarin.Forms;
using Dordenor.Sdk.XF.Controllers;

namespace Dordenor.Sdk.XF.Pages
{
    public class ExtendedMasterDetailPage : MasterDetailPage, IPageExtension, IDisposable
    {
        protected ILifetimeScope scope;
        protected bool disposed;
        private bool allowMultipleInstances;
        private bool removeOtherPages;
        private Page navigationDetailPage;

        public ExtendedMasterDetailPage()
        {
            // The master's binding context receives each new IsPresented value through
            // IPresentedChanged; Clean unsubscribes the handler.
            IsPresentedChanged += ExtendedMasterDetailPage_IsPresentedChanged;
        }

        public void ExtendedMasterDetailPage_IsPresentedChanged(object sender, EventArgs e)
        {
            (Master?.BindingContext as IPresentedChanged)?.OnPresentedChanged(IsPresented);
        }

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes; RemoveOtherPages and
        /// NavigationDetailPage follow the same pattern.
        /// </summary>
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

        /// <summary>
        /// Null when Detail is not a NavigationPage.
        /// </summary>
        public NavigationPage NavigationPage => Detail as NavigationPage;

        public Page NavigationDetailPage
        {
            get => navigationDetailPage;
            set
            {
                if (Equals(navigationDetailPage, value)) return;
                navigationDetailPage = value;
                OnPropertyChanged(nameof(NavigationDetailPage));
            }
        }

        public void HideMenu()
        {
            IsPresented = false;
        }

        /// <summary>
        /// Creates the scope on the first call. It lives until Clean disposes it, and a call after
        /// that opens a new scope.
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
        /// Master and Detail are disposed only if they implement IDisposable, and the binding
        /// context is cleared before them.
        /// </summary>
        protected virtual void Clean()
        {
            IsPresentedChanged -= ExtendedMasterDetailPage_IsPresentedChanged;
            BindingContext = null;

            (Master as IDisposable)?.Dispose();
            (Detail as IDisposable)?.Dispose();

            if (scope != null)
            {
                scope.Dispose();
                scope = null;
            }
        }
    }
}
