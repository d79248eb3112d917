/*
 * Startup module that registers the Android toast, system, screen dimensions and device platform
 * services, each as one shared instance.
 */
using Autofac;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Lib.Droid.Services.Implementations;
using Dordenor.Sdk.Portable.AppStart;

namespace Dordenor.Sdk.Lib.Droid.AppStart
{
	public class DordenorSdkLibDroidModule : StartupModule
	{
		public override string ModuleName => "DordenorSdkLibDroid";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			// Runs first, so the Android registrations come after it; for a service registered
			// twice, Autofac resolves the last registration by default.
			base.RegisterServices(builder);
			builder.RegisterType<DroidToastService>().As<IToastService>().SingleInstance();
			builder.RegisterType<DroidSystemService>().As<ISystemService>().SingleInstance();
			builder.RegisterType<DroidScreenDimensionsService>().As<IScreenDimensionsService>().SingleInstance();
			builder.RegisterType<DroidDevicePlatform>().As<IDevicePlatform>().SingleInstance();
		}
	}
}
