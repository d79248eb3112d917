/*
 * Maps currency codes to display settings for the Arabic culture. PLN puts its symbol after the
 * value with a space, EUR shows €, and USD shows US$ with the default pattern.
 */
using System.Collections.Generic;
using Dordenor.Sdk.Abstractions.Definitions;
using Dordenor.Sdk.Portable.Definitions;

namespace TalveVia.Mobile.Services.Implementations
{
    public class TalveViaArabicCurrencyConfiguration : BaseCurrencyConfiguration
    {
        public const string Culture = "ar";

        protected override IDictionary<string, CurrencySettings> CurrencyMap { get; } = new Dictionary<string, CurrencySettings>
        {
            { "PLN", new CurrencySettings("PLN", "PLN", Culture) { PositivePattern = CurrencyPositivePattern.ValueSpaceSymbol } },
            { "EUR", new CurrencySettings("EUR", "€", Culture) },
            { "USD", new CurrencySettings("USD", "US$", Culture) },
        };
    }
}
