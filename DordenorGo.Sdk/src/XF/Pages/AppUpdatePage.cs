using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.AppStart;
using Dordenor.Sdk.XF.Pages;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Pages
{
	/// <summary>
	/// Names the newer version: a required update (Blocker) ends here, an available one (Info) lets
	/// the user go on.
	/// </summary>
	public class AppUpdatePage : BaseContentPage
	{
		public AppUpdatePage()
		{
			var strings = GetDependency<IStringsService>();
			CheckVersionData checkVersion = GetDependency<IBootstrapData>().CheckVersionData;
			var layout = new StackLayout();
			layout.Children.Add(new Label { Text = strings.Format(checkVersion.Action == CheckVersionAction.Blocker ? "sdk.updateRequired" : "sdk.updateAvailable", new { checkVersion.Version }) });
			if (checkVersion.Action != CheckVersionAction.Blocker)
				layout.Children.Add(new Button { Text = strings.Format("sdk.continue"), Command = new Command(async () => await ((StartActionsXf)GetDependency<IStartActions>()).ContinueToMainPageAsync()) });
			Content = layout;
		}
	}
}
