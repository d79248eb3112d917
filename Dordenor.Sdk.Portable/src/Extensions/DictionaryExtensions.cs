using System.Collections.Generic;

namespace Dordenor.Sdk.Portable.Extensions
{
	public static class DictionaryExtensions
	{
		/// <summary>
		/// Copies every source entry into target, overwriting entries with the same key.
		/// </summary>
		public static void Extend<TK, TV>(this IDictionary<TK, TV> target, IDictionary<TK, TV> source)
		{
			foreach (KeyValuePair<TK, TV> entry in source)
				target[entry.Key] = entry.Value;
		}
	}
}
