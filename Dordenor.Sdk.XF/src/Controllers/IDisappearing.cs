/*
 * Contract for a synchronous callback when something disappears.
 */
namespace Dordenor.Sdk.XF.Controllers
{
	public interface IDisappearing
	{
		void OnDisappearing();
	}
}
