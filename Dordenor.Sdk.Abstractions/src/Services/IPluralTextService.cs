/*
 * Chooses the singular form or a plural form for a number.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IPluralTextService
    {
        string PluralizeText(int number, string singular, params string[] plurals);
    }
}
