using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.AppStart;
using Dordenor.Sdk.XF.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Pages
{
	/// <summary>
	/// Asks to accept the cookie policy, whose text is at the address of the setting named by the
	/// policy's codename; accepting is remembered and the start goes on.
	/// </summary>
	public class CookiePolicyPage : BaseContentPage
	{
		public CookiePolicyPage()
		{
			var strings = GetDependency<IStringsService>();
			var startActions = (StartActionsXf)GetDependency<IStartActions>();
			string codename = GetDependency<IBootstrapData>().CookiePolicyCodename;
			var externalLinks = GetDependency<IExternalLinksService>();
			Content = new StackLayout
			{
				Children =
				{
					new Label { Text = strings.Format("sdk.cookiePolicy") },
					new Button { Text = strings.Format("sdk.readCookiePolicy"), Command = new Command(() => externalLinks.OpenDeviceBrowserPage(codename, codename)) },
					new Button { Text = strings.Format("sdk.accept"), Command = new Command(async () =>
					{
						Preferences.Set("hasUserAcceptedCookiePolicy", true);
						await startActions.ContinueToMainPageAsync();
					}) }
				}
			};
		}
	}
}
