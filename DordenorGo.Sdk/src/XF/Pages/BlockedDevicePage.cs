using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Pages;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Pages
{
	/// <summary>
	/// Says that the app does not run on this device; there is no way on.
	/// </summary>
	public class BlockedDevicePage : BaseContentPage
	{
		public BlockedDevicePage()
		{
			Content = new Label { Text = GetDependency<IStringsService>().Format("sdk.deviceBlocked") };
		}
	}
}
