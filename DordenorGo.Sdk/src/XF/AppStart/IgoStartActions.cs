/*
 * Gives the start-up flow of StartActionsXf its pages. The main, blocked-device, app-update and
 * cookie-policy pages are each read from IStartupPagesManager at the moment the base asks for
 * them. Only the connection state manager and the navigation service reach the base; the other
 * dependencies are kept in protected fields, open to subclasses.
 */
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Services;
using Dordenor.Sdk.XF.AppStart;
using Dordenor.Sdk.XF.Services;
using DordenorGo.Sdk.Portable.Data;

namespace DordenorGo.Sdk.XF.AppStart
{
	/// <summary>
	/// Start-up of a DordenorGo app: its main page is the one IStartupPagesManager gives.
	/// </summary>
	public class IgoStartActions : StartActionsXf
	{
		protected readonly AppSettings appSettings;
		protected readonly ICacheProvider cacheProvider;
		protected readonly IUserManager userManager;
		protected readonly IStartupPagesManager startupPagesManager;
		protected readonly IConfigurationContainer<IgoSdkConfiguration> appConfigurationContainer;

		public IgoStartActions(
			AppSettings appSettings,
			ICacheProvider cacheProvider,
			IConnectionStateManager connectionStateManager,
			INavigationService navigationService,
			IUserManager userManager,
			IStartupPagesManager startupPagesManager,
			IConfigurationContainer<IgoSdkConfiguration> appConfigurationContainer)
			: base(connectionStateManager, navigationService)
		{
			this.appSettings = appSettings;
			this.cacheProvider = cacheProvider;
			this.userManager = userManager;
			this.startupPagesManager = startupPagesManager;
			this.appConfigurationContainer = appConfigurationContainer;
		}

		/// <summary>
		/// Expression-bodied, so each read asks the manager again rather than using a value fixed
		/// at construction.
		/// </summary>
		protected override PageConfiguration MainPage => startupPagesManager.MainPage;

		protected override PageConfiguration BlockedDevicePage => startupPagesManager.BlockedDevicePage;

		protected override PageConfiguration AppUpdatePage => startupPagesManager.AppUpdatePage;

		protected override PageConfiguration CookiePolicyPage => startupPagesManager.CookiePolicyPage;
	}
}
