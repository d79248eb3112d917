/*
 * Startup module that adds the Android player and cast services on top of the base registrations.
 */
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Lib.Droid.Services.Implementations;
using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Sdk.Lib.Droid.AppStart
{
	public class BelberelSdkLibDroidModule : StartupModule
	{
		public override string ModuleName => "BelberelSdkLibDroid";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			base.RegisterServices(builder);
			// Registered per lifetime scope, so each scope gets its own DroidPlayerLogic and, with
			// it, its own SimpleExoPlayer.
			builder.RegisterType<DroidPlayerLogic>().As<IPlayerLogic>().InstancePerLifetimeScope();
			builder.RegisterType<ChromecastService>().As<IChromecastService>().SingleInstance();
		}
	}
}
