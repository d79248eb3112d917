using System;
using System.Threading.Tasks;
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
