using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services
{
	public interface INavigationPages : INavigationEvents
	{
		/// <summary>
		/// Opens the page registered under pageKey with the parameter: pushed on the current
		/// navigation page, or set as the main page when there is none.
		/// </summary>
		Task NavigateToAsync(string pageKey, object parameter);

		Task NavigateToAsync<TPage>() where TPage : Page;

		/// <summary>
		/// Removes every page under the top page of the current navigation page.
		/// </summary>
		void ClearNavigationStack();
	}
}
