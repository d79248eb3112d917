using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.Data;
using Dordenor.Common.Messages;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Portable.Data;

namespace DordenorGo.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Fetches the settings of the configuration keys and the bootstrap answer from the API.
	/// </summary>
	public class IgoBootstrapConfigurationManager : IBootstrapConfigurationManager
	{
		protected readonly IAppDataContainer<BelberelSdkAppData> appDataContainer;
		protected readonly IConfigurationContainer<BelberelSdkConfiguration> configurationContainer;
		protected readonly IBootstrapApiService bootstrapApiService;
		protected readonly ICommonApiService commonApiService;
		protected readonly IConnectionStateManager connectionStateManager;
		protected readonly ILifetimeScope scope;
		protected readonly IResponseHandler responseHandler;
		protected readonly ISettingsManager settingsManager;
		protected readonly IRegionManager regionManager;
		protected readonly AppSettings appSettings;
		protected readonly ILocalizationService localizationService;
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
		{
			this.appDataContainer = appDataContainer;
			this.configurationContainer = configurationContainer;
			this.bootstrapApiService = bootstrapApiService;
			this.commonApiService = commonApiService;
			this.connectionStateManager = connectionStateManager;
			this.scope = scope;
			this.responseHandler = responseHandler;
			this.settingsManager = settingsManager;
			this.regionManager = regionManager;
			this.appSettings = appSettings;
			this.localizationService = localizationService;
			this.appConfigurationContainer = appConfigurationContainer;
			this.devicePlatform = devicePlatform;
		}

		public async Task GetAndRegisterConfigurationAsync(List<string> configurationKeys)
		{
			ApiResponseWrapper<GetSettingsResponse> settings = await commonApiService.GetConfigurationAsync(new GetSettingsArgs { Keys = configurationKeys });
			await responseHandler.HandleAsync(settings, () => settingsManager.SetSettings(settings.Response.Settings));
			HandleBootstrapResponse(await bootstrapApiService.GetBootstrapAsync());
		}

		/// <summary>
		/// Keeps a successful answer in BelberelSdkAppData.
		/// </summary>
		public virtual void HandleBootstrapResponse(ApiResponseWrapper<BootstrapResponse> response)
		{
			if (!response.IsResponseError && response.Response?.Result?.IsSuccess != false)
				appDataContainer.Data.BootstrapResponse = response.Response;
		}
	}
}
