/*
 * Key-value settings store filled from a dictionary and read untyped, typed, or typed with a
 * fallback value.
 */
using System.Collections.Generic;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ISettingsManager
    {
        object GetSetting(string key);

        T GetSetting<T>(string key);

        T GetSetting<T>(string key, T defaultValue);

        void SetSettings(Dictionary<string, object> settings);
    }
}
