/*
 * Contract for receiving a navigation parameter as an untyped object.
 */
namespace Dordenor.Sdk.XF.Controllers
{
	public interface INavigationParameter
	{
		void SetParameter(object parameter);
	}
}
