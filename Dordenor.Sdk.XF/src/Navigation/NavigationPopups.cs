using Dordenor.Sdk.XF.Services;

namespace Dordenor.Sdk.XF.Navigation
{
	public class NavigationPopups : NavigationBase, INavigationPopups
	{
	}
}
