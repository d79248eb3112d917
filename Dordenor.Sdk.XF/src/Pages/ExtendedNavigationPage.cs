/*
 * A NavigationPage that registers itself with the navigation service when constructed. Disposal
 * runs once, clears the binding context and disposes each page on the navigation stack that
 * implements IDisposable.
 */
using System;
using Autofac;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.XF.Services;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Pages
{
    public class ExtendedNavigationPage : NavigationPage, IPageExtension, IDisposable
    {
        protected bool disposed;
        private bool allowMultipleInstances;
        private bool removeOtherPages;

        public ExtendedNavigationPage()
        {
            RegisterInNavigationService();

            // Only the parameterless constructor copies Device.FlowDirection to the page.
            FlowDirection = Device.FlowDirection;
        }

        public ExtendedNavigationPage(Page root) : base(root)
        {
            RegisterInNavigationService();
        }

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
        /// Does nothing if the container is not built yet. Otherwise it resolves the navigation
        /// service from a short-lived scope, which is disposed as soon as SetupNavigation returns.
        /// </summary>
        public void RegisterInNavigationService()
        {
            if (AppContainer.Container == null)
                return;
            using (var scope = AppContainer.Container.BeginLifetimeScope())
                scope.Resolve<INavigationService>().SetupNavigation(this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag means Clean runs at most once.
        /// </summary>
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

        protected virtual void Clean()
        {
            BindingContext = null;
            // Pages are disposed in place and stay on the navigation stack.
            foreach (var page in Navigation.NavigationStack)
            {
                (page as IDisposable)?.Dispose();
            }
        }
    }
}
