/*
 * Supplies a format provider for a given currency code string.
 */
using System;

namespace Dordenor.Sdk.Abstractions.Definitions
{
    public interface ICurrencyConfiguration
    {
        IFormatProvider GetFormatProvider(string currencyCode);
    }
}
