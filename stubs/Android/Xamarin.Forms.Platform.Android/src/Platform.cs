// Stand-in for Xamarin.Forms.Platform.Android.Platform: what the Android platform does for the
// loaded app's pages and views, without drawing them. Each visual element joining the app is taken
// by the platform (IsPlatformEnabled, so its alerts show) and by the renderer exported for its type,
// if any. The pages on screen (the top modal page or the main page, down through the current page
// of navigation and tabbed pages and both panes of flyout pages) appear, and those leaving the
// screen disappear, as their renderers would make them when attached to and detached from the window.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
    internal class Platform
    {
        private readonly Context context;
        private readonly Application application;
        private List<Page> shownPages = new List<Page>();

        public Platform(Context context, Application application)
        {
            this.context = context;
            this.application = application;
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                {
                    AttachTree(application.MainPage);
                    UpdateShownPages();
                }
            };
            application.ModalPushed += (sender, e) =>
            {
                AttachTree(e.Modal);
                UpdateShownPages();
            };
            application.ModalPopped += (sender, e) => UpdateShownPages();
            application.DescendantAdded += (sender, e) => Attach(e.Element);
            AttachTree(application);
        }

        public void UpdateShownPages()
        {
            Page top = application.NavigationProxy.ModalStack.LastOrDefault() ?? application.MainPage;
            List<Page> pages = ShownPages(top).ToList();
            foreach (Page page in Enumerable.Reverse(shownPages).Except(pages))
                page.SendDisappearing();
            shownPages = pages;
            foreach (Page page in pages)
                page.SendAppearing();
        }

        private static IEnumerable<Page> ShownPages(Page page)
        {
            if (page == null)
                return Enumerable.Empty<Page>();
            if (page is FlyoutPage flyoutPage)
                return ShownPages(flyoutPage.Flyout).Concat(ShownPages(flyoutPage.Detail)).Prepend(page);
            return ShownPages((page as IPageContainer<Page>)?.CurrentPage).Prepend(page);
        }

        private void AttachTree(Element element)
        {
            if (element == null)
                return;
            Attach(element);
            foreach (Element child in ((IElementController)element).LogicalChildren)
                AttachTree(child);
        }

        private void Attach(Element element)
        {
            if (!(element is VisualElement visualElement) || visualElement.IsPlatformEnabled)
                return;
            visualElement.IsPlatformEnabled = true;
            if (element is Page page)
                page.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == "CurrentPage" || e.PropertyName == nameof(FlyoutPage.Flyout) || e.PropertyName == nameof(FlyoutPage.Detail))
                        UpdateShownPages();
                };
            Internals.Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(visualElement, context)?.SetElement(visualElement);
        }
    }
}
