/*
 * Loads start-up state with two requests: first the settings for the requested keys, then the
 * bootstrap answer. Each answer goes through IResponseHandler together with a callback that
 * applies it. The bootstrap callback stores the answer in app data, copies its navigation-bar
 * flags into the configuration and sets the region. When an IBootstrapData is registered, it also
 * fills in the device, cookie-policy and version-check values. HandleBootstrapResponse and
 * ApplyBootstrap are virtual, so a subclass can change how answers are handled or applied.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.Data;
using Dordenor.Common.Messages;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Fetches the settings of the configuration keys and the bootstrap answer from the API and
	/// applies a successful answer; failures go to IResponseHandler and leave everything as it was.
	/// </summary>
	public class BelberelBootstrapConfigurationManager : IBootstrapConfigurationManager
	{
		protected readonly IAppDataContainer<BelberelSdkAppData> appDataContainer;
		protected readonly IConfigurationContainer<BelberelSdkConfiguration> configurationContainer;
		protected readonly IBootstrapApiService bootstrapApiService;
		protected readonly ICommonApiService commonApiService;
		protected readonly IConnectionStateManager connectionStateManager;
		/// <summary>
		/// Used only to look up IBootstrapData, which an app may leave unregistered.
		/// </summary>
		protected readonly ILifetimeScope scope;
		protected readonly IResponseHandler responseHandler;
		protected readonly ISettingsManager settingsManager;
		protected readonly IRegionManager regionManager;
		protected readonly AppSettings appSettings;
		protected readonly ILocalizationService localizationService;

		public BelberelBootstrapConfigurationManager(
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
			ILocalizationService localizationService)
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
		}

		/// <summary>
		/// The bootstrap request is sent only after the settings answer has been handled. It is
		/// sent even when the settings request failed, unless the handler throws.
		/// </summary>
		public async Task GetAndRegisterConfigurationAsync(List<string> configurationKeys)
		{
			ApiResponseWrapper<GetSettingsResponse> settings = await commonApiService.GetConfigurationAsync(new GetSettingsArgs { Keys = configurationKeys });
			// The callback reads settings.Response.Settings, so it relies on the handler calling
			// it only for a successful answer.
			await responseHandler.HandleAsync(settings, () => settingsManager.SetSettings(settings.Response.Settings));
			HandleBootstrapResponse(await bootstrapApiService.GetBootstrapAsync());
		}

		/// <summary>
		/// Called with every answer, the failed ones too.
		/// </summary>
		public virtual void HandleBootstrapResponse(ApiResponseWrapper<BootstrapResponse> response)
		{
			// The overload taking Actions has run the matching one when it returns.
			responseHandler.HandleAsync(response, () => ApplyBootstrap(response.Response));
		}

		/// <summary>
		/// Keeps the answer and hands its start-up values to IBootstrapData (the start actions).
		/// </summary>
		protected virtual void ApplyBootstrap(BootstrapResponse bootstrap)
		{
			// These first steps run before the IBootstrapData lookup, so they take effect even in
			// apps that register no IBootstrapData.
			appDataContainer.Data.BootstrapResponse = bootstrap;
			configurationContainer.Configuration.AndroidBottomNavigationBarEnabled = bootstrap.AndroidBottomNavigationBarEnabled;
			configurationContainer.Configuration.AndroidBottomNavigationBarShiftEffectEnabled = bootstrap.AndroidBottomNavigationBarShiftEffectEnabled;
			regionManager.RegionCodename = bootstrap.RegionCodename;
			// TryResolve returns false instead of throwing when nothing is registered, and the
			// start-up values are then not handed over.
			if (!scope.TryResolve(out IBootstrapData bootstrapData))
				return;
			bootstrapData.IsDeviceAllowed = bootstrap.IsDeviceAllowed;
			bootstrapData.CookiePolicyCodename = bootstrap.CookiePolicyCodename;
			// CheckVersionAction is parsed case-sensitively by member name, so a null string, or
			// one that names no member, becomes None. For example, a lower-case spelling of a
			// member name also gives None. Version is copied as it is.
			bootstrapData.CheckVersionData = new CheckVersionData
			{
				Action = Enum.TryParse(bootstrap.CheckVersionAction, out CheckVersionAction action) ? action : CheckVersionAction.None,
				Version = bootstrap.Version
			};
		}
	}
}
