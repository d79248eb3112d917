/*
 * Publishes pages through three Rx subjects: before a navigation, after it, and when a page is
 * closed. Subclasses push pages into the protected subjects, while consumers get only the
 * read-only IObservable views.
 */
using System;
using System.Reactive.Subjects;
using Dordenor.Sdk.XF.Services;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Navigation
{
    public abstract class NavigationBase : INavigationEvents, IDisposable
    {
        protected bool disposed;
        protected Subject<Page> beforeNavigation = new Subject<Page>();
        protected Subject<Page> afterNavigation = new Subject<Page>();
        protected Subject<Page> whenPageClosed = new Subject<Page>();

        public IObservable<Page> BeforeNavigation => beforeNavigation;
        public IObservable<Page> AfterNavigation => afterNavigation;
        public IObservable<Page> WhenPageClosed => whenPageClosed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs at most once because of the disposed flag; the three subjects are disposed only on
        /// the disposing path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    beforeNavigation.Dispose();
                    afterNavigation.Dispose();
                    whenPageClosed.Dispose();
                }

                disposed = true;
            }
        }
    }
}
