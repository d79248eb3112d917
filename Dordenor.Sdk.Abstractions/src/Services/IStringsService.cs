/*
 * Localized strings: register a strings set from an assembly directory, format by key with an
 * optional data object, or read one string for a given language.
 */
using System.Reflection;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IStringsService
    {
        string Format(string key);

        string Format(string key, object dynamicDataObject);

        string GetSimpleStringFromLanguage(string stringKey, Assembly assembly, string cultureInfoLanguage, string stringsAssemblyDir);

        void RegisterStrings(string key, Assembly assembly, string forceCultureInfoLanguage, string stringsAssemblyDir);
    }
}
