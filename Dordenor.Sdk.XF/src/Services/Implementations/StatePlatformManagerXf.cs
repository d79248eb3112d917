using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Infrastructure;

namespace Dordenor.Sdk.XF.Services.Implementations
{
	public class StatePlatformManagerXf : IStatePlatformManager
	{
		public void OnSleep()
		{
			StateManager.IsSleeping = true;
		}

		/// <summary>
		/// Runs the main page change that waited for the app to wake up, if any.
		/// </summary>
		public async void OnResume()
		{
			await StateManager.ResumeAsync();
		}
	}
}
