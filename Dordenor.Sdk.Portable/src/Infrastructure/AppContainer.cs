/*
 * Global slot for the built Autofac container, read wherever services are resolved statically.
 */
using Autofac;

namespace Dordenor.Sdk.Portable.Infrastructure
{
	public static class AppContainer
	{
		public static IContainer Container { get; set; }
	}
}
