/*
 * Stores server settings in a concurrent dictionary. A read converts the stored value to the
 * requested type, and falls back to a default when the key is absent or its value is null.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Dordenor.Sdk.Abstractions.Services;
using Newtonsoft.Json.Linq;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Server settings by key; a later SetSettings overwrites keys it repeats.
	/// </summary>
	public class SettingsManager : ISettingsManager
	{
		private readonly ConcurrentDictionary<string, object> settings = new ConcurrentDictionary<string, object>();

		/// <summary>
		/// An unknown key gives null, the same as a stored null.
		/// </summary>
		public object GetSetting(string key) => settings.TryGetValue(key, out object value) ? value : null;

		public T GetSetting<T>(string key) => GetSetting(key, default(T));

		public T GetSetting<T>(string key, T defaultValue)
		{
			object value = GetSetting(key);
			// The order matters. An exact type match returns as it is, a JToken from parsed JSON
			// is converted by Json.NET, and anything else goes through Convert.ChangeType on the
			// underlying type. So a stored long 5 read as int? becomes 5 through int.
			switch (value)
			{
				case null:
					return defaultValue;
				case T typed:
					return typed;
				case JToken token:
					return token.ToObject<T>();
				default:
					return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
			}
		}

		/// <summary>
		/// Keys that are absent from newSettings keep their earlier values.
		/// </summary>
		public void SetSettings(Dictionary<string, object> newSettings)
		{
			foreach (KeyValuePair<string, object> setting in newSettings)
				settings[setting.Key] = setting.Value;
		}
	}
}
