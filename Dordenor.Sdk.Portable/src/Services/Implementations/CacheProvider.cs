/*
 * In-memory cache over a concurrent dictionary of boxed values; ApplicationName is only stored
 * here and does not separate keys.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class CacheProvider : ICacheProvider
	{
		private readonly ConcurrentDictionary<string, object> entries = new ConcurrentDictionary<string, object>();

		public string ApplicationName { get; set; }

		public bool TryGet<T>(string key, out T value)
		{
			// A stored null or a value not of type T counts as missing: Insert("k", 5) followed by
			// TryGet<string>("k") returns false and null.
			if (entries.TryGetValue(key, out object entry) && entry is T typed)
			{
				value = typed;
				return true;
			}
			value = default;
			return false;
		}

		public void Insert<T>(string key, T value) => entries[key] = value;

		public Task ClearAsync()
		{
			entries.Clear();
			return Task.CompletedTask;
		}
	}
}
