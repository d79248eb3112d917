/*
 * Autofac's Load hook forwards the builder to RegisterServices, which derived modules override; by
 * default a module registers nothing and lists no string files.
 */
using Autofac;
using Dordenor.Sdk.Abstractions.AppStart;

namespace Dordenor.Sdk.Portable.AppStart
{
	public abstract class StartupModule : Module, IStartupModule
	{
		public abstract string ModuleName { get; }

		public virtual StringFileDefinition[] StringFilesDefinitions { get; } = new StringFileDefinition[0];

		protected override void Load(ContainerBuilder builder)
		{
			RegisterServices(builder);
		}

		protected virtual void RegisterServices(ContainerBuilder builder)
		{
		}
	}
}
