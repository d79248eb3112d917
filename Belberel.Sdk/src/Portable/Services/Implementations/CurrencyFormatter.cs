using Autofac.Features.Indexed;
using Dordenor.Sdk.Abstractions.Definitions;
using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Formats with the currency configuration keyed by the app language, or the one keyed "" when
	/// the language has none.
	/// </summary>
	public class CurrencyFormatter : ICurrencyFormatter
	{
		private readonly IIndex<string, ICurrencyConfiguration> configurations;
		private readonly ILocalizationService localizationService;

		public CurrencyFormatter(IIndex<string, ICurrencyConfiguration> configurations, ILocalizationService localizationService)
		{
			this.configurations = configurations;
			this.localizationService = localizationService;
		}

		public string Format(decimal value, string currencyCode)
		{
			if (!configurations.TryGetValue(localizationService.GetApplicationLanguage(), out ICurrencyConfiguration configuration))
				configuration = configurations[string.Empty];
			return value.ToString("C", configuration.GetFormatProvider(currencyCode));
		}
	}
}
