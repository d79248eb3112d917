/*
 * Formats a decimal amount as text for a given currency code.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ICurrencyFormatter
    {
        string Format(decimal value, string currencyCode);
    }
}
