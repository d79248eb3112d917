/*
 * Exposes two settable navigation flags that a page can carry.
 */
namespace Dordenor.Sdk.XF.Pages
{
	public interface IPageExtension
	{
		bool AllowMultipleInstances { get; set; }

		bool RemoveOtherPages { get; set; }
	}
}
