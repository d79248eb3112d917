/*
 * Navigation events for modals, with no members of its own.
 */
namespace Dordenor.Sdk.XF.Services
{
	public interface INavigationModals : INavigationEvents
	{
	}
}
