/*
 * Contract for handling a back press; it returns a bool about it.
 */
namespace Dordenor.Sdk.XF.Controllers
{
	public interface IBackButtonPressed
	{
		bool OnBackButtonPressed();
	}
}
