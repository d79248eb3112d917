using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services
{
	public interface INavigationService
	{
		INavigationPages NavigationPages { get; }

		/// <summary>
		/// Pages popped from the navigation page are announced as closed and disposed.
		/// </summary>
		void SetupNavigation(NavigationPage navigationPage);
	}
}
