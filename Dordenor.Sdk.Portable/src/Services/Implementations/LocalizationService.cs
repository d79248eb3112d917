/*
 * Resolves and switches the app language. ChangeAppLanguageAsync stores the language as the forced
 * one in the shared settings, then makes it the culture of the current thread and the default for
 * new threads. GetApplicationLanguage then returns it for as long as it stays set.
 */
using System.Globalization;
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// The app language is the forced one, else the device's, else the default of AppSettings.
	/// </summary>
	public class LocalizationService : ILocalizationService
	{
		private readonly AppSettings appSettings;

		public LocalizationService(AppSettings appSettings)
		{
			this.appSettings = appSettings;
		}

		public Task ChangeAppLanguageAsync(string language)
		{
			appSettings.ForceCultureInfoLanguage = language;
			ForceCultureInfo(language);
			return Task.CompletedTask;
		}

		public CultureInfo GetCurrentCultureInfo() => CultureInfo.CurrentUICulture;

		/// <summary>
		/// Because this also sets CurrentUICulture, the device language read afterwards is the
		/// forced culture's.
		/// </summary>
		public CultureInfo ForceCultureInfo(string netLanguage)
		{
			var cultureInfo = new CultureInfo(netLanguage);
			CultureInfo.CurrentCulture = cultureInfo;
			CultureInfo.CurrentUICulture = cultureInfo;
			CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
			CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
			return cultureInfo;
		}

		public CultureInfo GetApplicationCultureInfo() => new CultureInfo(GetApplicationLanguage());

		public string GetApplicationLanguage()
		{
			// A forced value of only whitespace counts as unset and falls through to the device
			// language.
			if (!string.IsNullOrWhiteSpace(appSettings.ForceCultureInfoLanguage))
				return appSettings.ForceCultureInfoLanguage;
			// A device culture of fr-CA, for example, gives "fr".
			string deviceLanguage = GetCurrentCultureInfo().TwoLetterISOLanguageName;
			// The invariant culture ("iv") is no language of the device.
			return deviceLanguage == CultureInfo.InvariantCulture.TwoLetterISOLanguageName || string.IsNullOrEmpty(deviceLanguage)
				? appSettings.DefaultCultureInfoLanguage
				: deviceLanguage;
		}
	}
}
