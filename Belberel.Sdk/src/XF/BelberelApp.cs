using System;
using System.Threading.Tasks;
using Autofac;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Infrastructure;
using Xamarin.Forms;

namespace Belberel.Sdk.XF
{
	public abstract class BelberelApp : Application
	{
		/// <summary>
		/// Raised once start-up has ended; handlers run one after another.
		/// </summary>
		public event Func<Task> AppLoaded;

		protected abstract void LoadResources();

		/// <summary>
		/// Sleep and resume go on to the SDK once the engine is configured.
		/// </summary>
		protected override void OnSleep() => AppContainer.Container?.Resolve<IStatePlatformManager>().OnSleep();

		protected override void OnResume() => AppContainer.Container?.Resolve<IStatePlatformManager>().OnResume();

		/// <summary>
		/// Merges the theme and the style into the application's resources, the style last so its
		/// values win.
		/// </summary>
		protected void LoadResourcesInternal(ResourceDictionary theme, ResourceDictionary style)
		{
			Resources.MergedDictionaries.Add(theme);
			Resources.MergedDictionaries.Add(style);
		}

		public async Task RaiseAppLoadedAsync()
		{
			if (AppLoaded == null)
				return;
			foreach (Func<Task> handler in AppLoaded.GetInvocationList())
				await handler();
		}
	}
}
