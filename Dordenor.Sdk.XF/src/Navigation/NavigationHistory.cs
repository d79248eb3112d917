/*
 * Immutable pair of pages that records one navigation step: the page left and the page reached.
 */
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Navigation
{
    public class NavigationHistory
    {
        public NavigationHistory(Page previousPage, Page nextPage)
        {
            PreviousPage = previousPage;
            NextPage = nextPage;
        }

        public Page PreviousPage { get; }
        public Page NextPage { get; }
    }
}
