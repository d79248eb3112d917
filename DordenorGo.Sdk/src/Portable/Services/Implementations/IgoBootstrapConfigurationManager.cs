/*
 * Extends the Belberel bootstrap handling: after the base applies a BootstrapResponse, the
 * DordenorGo flags and the main-page list are copied into the shared IgoSdkConfiguration. Other
 * code reads that configuration object, for example MainTabbedPage when it builds its tabs, so
 * those values are only there once ApplyBootstrap has run.
 */
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.Data;
using Belberel.Sdk.Portable.Services.Implementations;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Portable.Data;

namespace DordenorGo.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// The Belberel bootstrap, with DordenorGo's values of the answer in IgoSdkConfiguration.
	/// </summary>
	public class IgoBootstrapConfigurationManager : BelberelBootstrapConfigurationManager
	{
		protected readonly IConfigurationContainer<IgoSdkConfiguration> appConfigurationContainer;
		protected readonly IDevicePlatform devicePlatform;

		public IgoBootstrapConfigurationManager(
			IAppDataContainer<BelberelSdkAppData> appDataContainer,
			IConfigurationContainer<BelberelSdkConfiguration> configurationContainer,
			IBootstrapApiService bootstrapApiService,
			ICommonApiService commonApiService,
			IConnectionStateManager connectionStateManager,
			ILifetimeScope scope,
			IResponseHandler responseHandler,
			ISettingsManager settingsManager,
			IRegionManager regionManager,
			AppSettings appSettings,
			ILocalizationService localizationService,
			IConfigurationContainer<IgoSdkConfiguration> appConfigurationContainer,
			IDevicePlatform devicePlatform)
			: base(
				  appDataContainer,
				  configurationContainer,
				  bootstrapApiService,
				  commonApiService,
				  connectionStateManager,
				  scope,
				  responseHandler,
				  settingsManager,
				  regionManager,
				  appSettings,
				  localizationService)
		{
			this.appConfigurationContainer = appConfigurationContainer;
			this.devicePlatform = devicePlatform;
		}

		protected override void ApplyBootstrap(BootstrapResponse bootstrap)
		{
			// The base runs first, so its own settings are applied before the DordenorGo values.
			base.ApplyBootstrap(bootstrap);
			IgoSdkConfiguration configuration = appConfigurationContainer.Configuration;
			configuration.IsBannersMarginEnabled = bootstrap.IsBannersMarginEnabled;
			configuration.IsInAppPurchaseEnabled = bootstrap.IsInAppPurchaseEnabled;
			// The list is assigned by reference, not copied. A null list from the server stays
			// null, which MainTabbedPage treats as no tabs.
			configuration.MainPages = bootstrap.MainPages;
		}
	}
}
