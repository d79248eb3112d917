/*
 * Registers this SDK's portable services with Autofac after the base module's own registrations.
 * Account, region, bootstrap, PIN-code and plural-text services are single instances shared by the
 * whole container. The currency formatter and the player-side services (model updater, trackers,
 * progress, timeshift) get one instance per lifetime scope.
 */
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.Services.Implementations;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Sdk.Portable.AppStart
{
	public class BelberelSdkPortableModule : StartupModule
	{
		public override string ModuleName => "BelberelSdkPortable";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			// When a service is registered twice, Autofac hands out the later registration, so the
			// lines below replace any registration of the same service made by the base.
			base.RegisterServices(builder);
			builder.RegisterType<BootstrapApiService>().As<IBootstrapApiService>().SingleInstance();
			builder.RegisterType<RegionManager>().As<IRegionManager>().SingleInstance();
			builder.RegisterType<UserManager>().As<IUserManager>().SingleInstance();
			builder.RegisterType<UserPinCodeApiService>().As<IUserPinCodeApiService>().SingleInstance();
			builder.RegisterType<CurrencyFormatter>().As<ICurrencyFormatter>().InstancePerLifetimeScope();
			builder.RegisterType<PluralTextService>().As<IPluralTextService>().SingleInstance();
			// PlayerModelUpdater subscribes to IPlayerLogic when it is built and is IDisposable,
			// so Autofac disposes it, and it unsubscribes, when its scope ends.
			builder.RegisterType<PlayerModelUpdater>().As<IPlayerModelUpdater>().InstancePerLifetimeScope();
			builder.RegisterType<TrackersManager>().As<ITrackersManager>().InstancePerLifetimeScope();
			builder.RegisterType<VideoProgressAnalitics>().As<IVideoProgressAnalitics>().InstancePerLifetimeScope();
			builder.RegisterType<TimeshiftManager>().As<ITimeshiftManager>().InstancePerLifetimeScope();
		}
	}
}
