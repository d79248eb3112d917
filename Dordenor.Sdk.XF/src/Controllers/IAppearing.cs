/*
 * Contract for a synchronous callback when something appears.
 */
namespace Dordenor.Sdk.XF.Controllers
{
	public interface IAppearing
	{
		void OnAppearing();
	}
}
