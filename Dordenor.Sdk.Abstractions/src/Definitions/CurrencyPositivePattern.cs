/*
 * Positive currency layouts: symbol before or after the value, optionally space-separated.
 */
namespace Dordenor.Sdk.Abstractions.Definitions
{
    public enum CurrencyPositivePattern
    {
        SymbolValue = 0,
        ValueSymbol = 1,
        SymbolSpaceValue = 2,
        ValueSpaceSymbol = 3,
    }
}
