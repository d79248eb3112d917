/*
 * Holds the current page, replaced whenever UpdateCurrentPage is called.
 */
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services
{
	public interface IPageTrackerService
	{
		Page CurrentPage { get; }

		void UpdateCurrentPage(Page page);
	}
}
