/*
 * Extends the SDK start actions so that, after base setup, the app compares the current
 * application language with the one stored in preferences. When they differ, it stores the new
 * language and clears the cache. The cache is therefore cleared once per language change rather
 * than on every start.
 */
using System;
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Services;
using Dordenor.Sdk.XF.AppStart;
using Dordenor.Sdk.XF.Services;
using DordenorGo.Sdk.Portable.Data;
using DordenorGo.Sdk.XF.AppStart;
using Belberel.Sdk.Abstractions.Services;
using Xamarin.Essentials;

namespace TalveVia.Mobile.Services.Implementations
{
    public class TalveViaStartActions : IgoStartActions
    {
        /// <summary>
        /// Preferences key that holds the application language seen on the previous start.
        /// </summary>
        private const string LastLanguageKey = "lastLanguage";

        private readonly ICacheProvider cacheProvider;
        private readonly ILocalizationService localizationService;

        public TalveViaStartActions(
            AppSettings appSettings,
            ICacheProvider cacheProvider,
            IConnectionStateManager connectionStateManager,
            INavigationService navigationService,
            IUserManager userManager,
            IStartupPagesManager startupPagesManager,
            IConfigurationContainer<IgoSdkConfiguration> appConfigurationContainer,
            ILocalizationService localizationService)
            : base(
                  appSettings,
                  cacheProvider,
                  connectionStateManager,
                  navigationService,
                  userManager,
                  startupPagesManager,
                  appConfigurationContainer)
        {
            this.cacheProvider = cacheProvider;
            this.localizationService = localizationService;
        }

        protected override async Task SetupAsync(IBootstrapXF bootstrap)
        {
            // Base setup completes before the language check, so the localization service is read
            // only after it.
            await base.SetupAsync(bootstrap);
            var lastLanguage = Preferences.Get(LastLanguageKey, string.Empty);
            var applicationLanguage = localizationService.GetApplicationLanguage();

            if (lastLanguage != applicationLanguage)
            {
                // The new language is saved before the cache is cleared. If ClearAsync fails, the
                // next start finds matching languages and does not clear again.
                Preferences.Set(LastLanguageKey, applicationLanguage);
                await cacheProvider.ClearAsync();
            }
        }
    }
}
