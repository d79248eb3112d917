using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dordenor.Sdk.Abstractions.Definitions;

namespace Dordenor.Sdk.Portable.Definitions
{
	/// <summary>
	/// Currency formats of one language. A code missing from CurrencyMap is shown as the code
	/// itself in the culture of the map's entries (the current culture when the map is empty).
	/// </summary>
	public abstract class BaseCurrencyConfiguration : ICurrencyConfiguration
	{
		protected abstract IDictionary<string, CurrencySettings> CurrencyMap { get; }

		public IFormatProvider GetFormatProvider(string currencyCode)
		{
			if (currencyCode == null || !CurrencyMap.TryGetValue(currencyCode, out CurrencySettings settings))
			{
				string culture = CurrencyMap.Values.FirstOrDefault()?.Culture;
				settings = new CurrencySettings(currencyCode, currencyCode, culture);
			}
			CultureInfo cultureInfo = settings.Culture == null ? CultureInfo.CurrentCulture : new CultureInfo(settings.Culture);
			var numberFormat = (NumberFormatInfo)cultureInfo.NumberFormat.Clone();
			numberFormat.CurrencySymbol = settings.Symbol ?? string.Empty;
			if (settings.PositivePattern.HasValue)
				numberFormat.CurrencyPositivePattern = (int)settings.PositivePattern.Value;
			return numberFormat;
		}
	}
}
