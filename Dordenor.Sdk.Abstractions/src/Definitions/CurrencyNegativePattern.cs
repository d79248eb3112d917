/*
 * Orders of minus sign, currency symbol, value and optional space for negative amounts.
 */
namespace Dordenor.Sdk.Abstractions.Definitions
{
    public enum CurrencyNegativePattern
    {
        SignSymbolValue = 1,
        SymbolSignValue = 2,
        SymbolValueSign = 3,
        /// <summary>
        /// Numbering skips 0 and 4, so those integers name no member.
        /// </summary>
        SignValueSymbol = 5,
        ValueSignSymbol = 6,
        ValueSymbolSign = 7,
        SignValueSpaceSymbol = 8,
        SignSymbolSpaceValue = 9,
        ValueSpaceSymbolSign = 10,
        SymbolSpaceValueSign = 11,
        SymbolSpaceSignValue = 12,
        ValueSignSpaceSymbol = 13,
    }
}
