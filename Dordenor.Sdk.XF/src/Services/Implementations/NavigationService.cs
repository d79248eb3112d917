/*
 * Exposes the page navigator. When it is the NavigationPages implementation, it wires a navigation
 * page so that pops close and dispose pages.
 */
using Dordenor.Sdk.XF.Navigation;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services.Implementations
{
	public class NavigationService : INavigationService
	{
		public NavigationService(INavigationPages navigationPages)
		{
			NavigationPages = navigationPages;
		}

		public INavigationPages NavigationPages { get; }

		/// <summary>
		/// Other INavigationPages implementations are skipped without any error.
		/// </summary>
		public void SetupNavigation(NavigationPage navigationPage)
		{
			(NavigationPages as NavigationPages)?.ObserveClosedPages(navigationPage);
		}
	}
}
