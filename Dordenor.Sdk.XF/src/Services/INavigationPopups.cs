/*
 * Navigation events for popups, with no members of its own.
 */
namespace Dordenor.Sdk.XF.Services
{
	public interface INavigationPopups : INavigationEvents
	{
	}
}
