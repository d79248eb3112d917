using Dordenor.Sdk.Abstractions.Services;
using Plugin.CurrentActivity;

namespace Dordenor.Sdk.Lib.Droid.Services.Implementations
{
	/// <summary>
	/// Closes the app by finishing the current activity and every activity below it in its task.
	/// </summary>
	public class DroidSystemService : ISystemService
	{
		public void CloseApp() => CrossCurrentActivity.Current.Activity?.FinishAffinity();
	}
}
