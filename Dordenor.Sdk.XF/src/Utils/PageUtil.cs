using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Utils
{
	public static class PageUtil
	{
		/// <summary>
		/// The navigation page that shows the current page: the main page itself, or the one inside
		/// the master-detail detail or the selected tab; null when there is none.
		/// </summary>
		public static Page FindNavigationPage()
		{
			return FindNavigationPage(Application.Current?.MainPage);
		}

		private static Page FindNavigationPage(Page page)
		{
			switch (page)
			{
				case NavigationPage navigationPage:
					return navigationPage;
				case MasterDetailPage masterDetailPage:
					return FindNavigationPage(masterDetailPage.Detail);
				case TabbedPage tabbedPage:
					return FindNavigationPage(tabbedPage.CurrentPage);
				default:
					return null;
			}
		}
	}
}
