/*
 * Contract for being told when the presented state changes.
 */
namespace Dordenor.Sdk.XF.Controllers
{
	public interface IPresentedChanged
	{
		void OnPresentedChanged(bool isPresented);
	}
}
