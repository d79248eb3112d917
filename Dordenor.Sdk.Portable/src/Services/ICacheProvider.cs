/*
 * Typed key-value cache contract with an application name and asynchronous clearing.
 */
using System.Threading.Tasks;

namespace Dordenor.Sdk.Portable.Services
{
	public interface ICacheProvider
	{
		string ApplicationName { get; set; }

		bool TryGet<T>(string key, out T value);

		void Insert<T>(string key, T value);

		Task ClearAsync();
	}
}
