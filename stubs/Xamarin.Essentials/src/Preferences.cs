// Stand-in for Xamarin.Essentials.Preferences: values are kept for the life of the process.
using System.Collections.Concurrent;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        /// <summary>
        /// Memory only, unlike the library, which writes values to the platform's preference store.
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> values = new ConcurrentDictionary<string, object>();

        public static string Get(string key, string defaultValue) => values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;

        public static bool Get(string key, bool defaultValue) => values.TryGetValue(key, out object v) && v is bool b ? b : defaultValue;

        public static void Set(string key, string value) => values[key] = value;

        public static void Set(string key, bool value) => values[key] = value;

        public static void Clear() => values.Clear();
    }
}
