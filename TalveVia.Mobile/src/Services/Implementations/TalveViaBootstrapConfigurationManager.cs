/*
 * Extends the SDK bootstrap configuration manager so that, after the base handles a bootstrap
 * response, two app configuration flags are forced: banner margins off and in-app purchase on. The
 * constructor forwards its dependencies to the base in the base's own parameter order. It keeps
 * the app configuration container for that override.
 */
using Autofac;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Portable.Data;
using DordenorGo.Sdk.Portable.Services.Implementations;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.Data;

namespace TalveVia.Mobile.Services.Implementations
{
    public class TalveViaBootstrapConfigurationManager
        : IgoBootstrapConfigurationManager
    {
        /// <summary>
        /// The same container that is passed to the base, kept here so the override can write to
        /// its current Configuration.
        /// </summary>
        private readonly IConfigurationContainer<IgoSdkConfiguration> appConfigurationContainer;

        public TalveViaBootstrapConfigurationManager(
            IConfigurationContainer<IgoSdkConfiguration> appConfigurationContainer,
            IAppDataContainer<BelberelSdkAppData> appDataContainer,
            IBootstrapApiService bootstrapApiService,
            ICommonApiService commonApiService,
            IConnectionStateManager connectionStateManager,
            IConfigurationContainer<BelberelSdkConfiguration> configurationContainer,
            IDevicePlatform devicePlatform,
            ILifetimeScope scope,
            IResponseHandler responseHandler,
            ISettingsManager settingsManager,
            IRegionManager regionManager,
            AppSettings appSettings,
            ILocalizationService localizationService)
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
                  localizationService,
                  appConfigurationContainer,
                  devicePlatform)
        {
            this.appConfigurationContainer = appConfigurationContainer;
        }

        public override void HandleBootstrapResponse(ApiResponseWrapper<BootstrapResponse> response)
        {
            // Base handling runs first so that these two values come last and win over anything it
            // set. Reversing the order could let the base overwrite them.
            base.HandleBootstrapResponse(response);

            // Applied on every bootstrap response, whatever the response carried.
            appConfigurationContainer.Configuration.IsBannersMarginEnabled = false;
            appConfigurationContainer.Configuration.IsInAppPurchaseEnabled = true;
        }
    }
}
