/*
 * Describes how one currency is displayed: its code, the symbol to show and the culture name whose
 * number format is used; only PositivePattern can change after construction.
 */
using Dordenor.Sdk.Abstractions.Definitions;

namespace Dordenor.Sdk.Portable.Definitions
{
	public class CurrencySettings
	{
		public CurrencySettings(string code, string symbol, string culture)
		{
			Code = code;
			Symbol = symbol;
			Culture = culture;
		}

		public string Code { get; }

		public string Symbol { get; }

		public string Culture { get; }

		/// <summary>
		/// Null keeps the culture's own pattern.
		/// </summary>
		public CurrencyPositivePattern? PositivePattern { get; set; }
	}
}
