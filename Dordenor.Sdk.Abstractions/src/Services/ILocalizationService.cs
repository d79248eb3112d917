/*
 * Culture handling: change the language asynchronously, read the current or application culture
 * and language, or force a culture from a language string.
 */
using System.Globalization;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ILocalizationService
    {
        Task ChangeAppLanguageAsync(string language);

        CultureInfo GetCurrentCultureInfo();

        CultureInfo ForceCultureInfo(string netLanguage);

        CultureInfo GetApplicationCultureInfo();

        string GetApplicationLanguage();
    }
}
