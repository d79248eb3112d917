using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Newtonsoft.Json;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Texts from string files embedded in module assemblies: "{dir}.{language}.json" under the
	/// assembly's resource root (e.g. Strings/Sdk/en.json for dir "Strings.Sdk"), each a JSON object
	/// of key to text, registered as "{registerKey}.{key}". A missing language falls back to the
	/// default language of AppSettings; a missing key formats as the key itself.
	/// </summary>
	public class StringsService : IStringsService
	{
		private readonly ConcurrentDictionary<string, string> texts = new ConcurrentDictionary<string, string>();
		private readonly ILocalizationService localizationService;
		private readonly AppSettings appSettings;

		public StringsService(ILocalizationService localizationService, AppSettings appSettings)
		{
			this.localizationService = localizationService;
			this.appSettings = appSettings;
		}

		/// <summary>
		/// Lets XAML bind to a text by key through the "Strings" resource.
		/// </summary>
		public string this[string key] => Format(key);

		public string Format(string key) => key != null && texts.TryGetValue(key, out string text) ? text : key;

		/// <summary>
		/// Replaces each "{Name}" with the value of that property of dynamicDataObject.
		/// </summary>
		public string Format(string key, object dynamicDataObject)
		{
			string text = Format(key);
			if (dynamicDataObject == null || text == null)
				return text;
			foreach (PropertyInfo property in dynamicDataObject.GetType().GetRuntimeProperties().Where(p => p.GetIndexParameters().Length == 0))
				text = text.Replace("{" + property.Name + "}", Convert.ToString(property.GetValue(dynamicDataObject)));
			return text;
		}

		public string GetSimpleStringFromLanguage(string stringKey, Assembly assembly, string cultureInfoLanguage, string stringsAssemblyDir)
		{
			Dictionary<string, string> file = LoadFile(assembly, stringsAssemblyDir, cultureInfoLanguage);
			return file != null && file.TryGetValue(stringKey, out string text) ? text : stringKey;
		}

		public void RegisterStrings(string key, Assembly assembly, string forceCultureInfoLanguage, string stringsAssemblyDir)
		{
			string language = string.IsNullOrWhiteSpace(forceCultureInfoLanguage) ? localizationService.GetApplicationLanguage() : forceCultureInfoLanguage;
			Dictionary<string, string> file = LoadFile(assembly, stringsAssemblyDir, language)
				?? LoadFile(assembly, stringsAssemblyDir, appSettings.DefaultCultureInfoLanguage);
			if (file == null)
				return;
			foreach (KeyValuePair<string, string> entry in file)
				texts[$"{key}.{entry.Key}"] = entry.Value;
		}

		private static Dictionary<string, string> LoadFile(Assembly assembly, string stringsAssemblyDir, string language)
		{
			if (string.IsNullOrWhiteSpace(language))
				return null;
			string fileName = $"{stringsAssemblyDir}.{language}.json";
			string resourceName = assembly.GetManifestResourceNames().FirstOrDefault(n =>
				string.Equals(n, fileName, StringComparison.OrdinalIgnoreCase) || n.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase));
			if (resourceName == null)
				return null;
			using (var reader = new StreamReader(assembly.GetManifestResourceStream(resourceName)))
				return JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd());
		}
	}
}
