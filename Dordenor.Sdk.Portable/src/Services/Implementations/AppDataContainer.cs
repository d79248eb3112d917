/*
 * Typed view of the app data: each read of Data asks the shared store for T, which may replace a
 * stored base-type object with a T.
 */
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class AppDataContainer<T> : IAppDataContainer<T>, IAppDataContainer where T : AppData
	{
		private readonly InstanceStore<AppData> store;

		public AppDataContainer(InstanceStore<AppData> store)
		{
			this.store = store;
		}

		public T Data => store.Get<T>();

		AppData IAppDataContainer.Data => Data;
	}
}
