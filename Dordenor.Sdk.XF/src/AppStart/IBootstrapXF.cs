/*
 * Declares the Xamarin.Forms bootstrap contract: setting the main page by instance, key or type,
 * starting the app, and an awaitable event raised after the main page is set.
 */
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.AppStart;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.AppStart
{
	/// <summary>
	/// Handlers return a Task so that the bootstrap can await them.
	/// </summary>
	public delegate Task MainPageSetEventHandler(IBootstrapXF bootstrap);
	public interface IBootstrapXF : IBootstrap
	{
		#region Events

		event MainPageSetEventHandler MainPageSet;
		#endregion

		#region Methods

		void SetAppMainPage(Page page);

		Task SetAppMainPageAsync(string pageKey);

		Task SetAppMainPageAsync(string pageKey, object navigationParameter);

		Task SetAppMainPageAsync<TPage>() where TPage: Page;

		Task StartAppAsync();
		#endregion
	}
}
