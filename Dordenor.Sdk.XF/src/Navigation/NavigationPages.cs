/*
 * Opens pages by key or by type. A page is pushed on the current navigation page, or made the main
 * page when there is none or when it is itself a navigation or master-detail page. Each page is
 * reported before and after navigation. A page is announced as closed and then disposed when it is
 * popped, removed by ClearNavigationStack or replaced as the main page. Pops are seen only after
 * ObserveClosedPages has been hooked to the navigation page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Dordenor.Sdk.XF.Pages;
using Dordenor.Sdk.XF.Services;
using Dordenor.Sdk.XF.Utils;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Navigation
{
	public class NavigationPages : NavigationBase, INavigationPages
	{
		private readonly IInternalPagesManager pagesManager;

		public NavigationPages(IInternalPagesManager pagesManager)
		{
			this.pagesManager = pagesManager;
		}

		public Task NavigateToAsync(string pageKey, object parameter)
		{
			return NavigateToAsync(pagesManager.CreatePage(pageKey), parameter);
		}

		public Task NavigateToAsync<TPage>() where TPage : Page
		{
			return NavigateToAsync(pagesManager.CreatePage(typeof(TPage)), null);
		}

		public void ClearNavigationStack()
		{
			INavigation navigation = PageUtil.FindNavigationPage()?.Navigation;
			if (navigation == null)
				return;
			// The pages below the top are copied to a list first, because the live stack changes
			// as pages are removed. With three pages, the bottom two go; an empty stack removes
			// nothing.
			foreach (Page page in navigation.NavigationStack.Take(navigation.NavigationStack.Count - 1).ToList())
			{
				navigation.RemovePage(page);
				ClosePage(page);
			}
		}

		internal void ObserveClosedPages(NavigationPage navigationPage)
		{
			navigationPage.Popped += (sender, e) => ClosePage(e.Page);
			navigationPage.PoppedToRoot += (sender, e) =>
			{
				// PoppedToRoot can report several pages at once, and each of them is closed.
				foreach (Page page in ((PoppedToRootEventArgs)e).PoppedPages)
					ClosePage(page);
			};
		}

		private async Task NavigateToAsync(Page page, object parameter)
		{
			// Observers see the page before it receives its parameter and before it is shown.
			beforeNavigation.OnNext(page);
			(page as IContentPage)?.SetNavigationParameter(parameter);
			// A navigation or master-detail page cannot be pushed: it becomes the main page.
			if (PageUtil.FindNavigationPage() is NavigationPage navigationPage && !(page is NavigationPage) && !(page is MasterDetailPage))
			{
				await navigationPage.PushAsync(page);
			}
			else
			{
				// The replaced main page is closed only after the new page is in place.
				Page previousPage = Application.Current.MainPage;
				Application.Current.MainPage = page;
				if (previousPage != null)
					ClosePage(previousPage);
			}
			afterNavigation.OnNext(page);
		}

		private void ClosePage(Page page)
		{
			whenPageClosed.OnNext(page);
			(page as IDisposable)?.Dispose();
		}
	}
}
