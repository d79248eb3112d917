/*
 * Remembers the last page passed to UpdateCurrentPage; it is null before the first call.
 */
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services.Implementations
{
	public class PageTrackerService : IPageTrackerService
	{
		public Page CurrentPage { get; private set; }

		public void UpdateCurrentPage(Page page)
		{
			CurrentPage = page;
		}
	}
}
