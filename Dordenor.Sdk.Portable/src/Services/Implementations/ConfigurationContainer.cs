/*
 * Typed view of the app configuration over the shared store: reading Configuration asks the store
 * for T, and Of<TBase> gives another view on the same store for a different configuration type.
 */
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class ConfigurationContainer<T> : IConfigurationContainer<T>, IConfigurationContainer where T : AppConfiguration
	{
		private readonly InstanceStore<AppConfiguration> store;

		public ConfigurationContainer(InstanceStore<AppConfiguration> store)
		{
			this.store = store;
		}

		public T Configuration => store.Get<T>();

		AppConfiguration IConfigurationContainer.Configuration => Configuration;

		public IConfigurationContainer<TBase> Of<TBase>() where TBase : AppConfiguration, new() => new ConfigurationContainer<TBase>(store);
	}
}
