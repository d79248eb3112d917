/*
 * Registers the SDK's Xamarin.Forms-layer services with Autofac, on top of the base startup
 * module's own registrations. Navigation, page and command factory services are singletons. The
 * navigation parts, external links, state platform manager and tile initializer get one instance
 * per lifetime scope, and ProxyCommand gets a new instance on every resolve.
 */
using Autofac;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Abstractions.Tiles;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.XF.Commands;
using Dordenor.Sdk.XF.Navigation;
using Dordenor.Sdk.XF.Services;
using Dordenor.Sdk.XF.Services.Implementations;
using Dordenor.Sdk.XF.Tiles;

namespace Dordenor.Sdk.XF.AppStart
{
	public class DordenorSdkXfModule: StartupModule
	{
		public override string ModuleName => "DordenorSdkXf";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			// The base registrations run first, so a registration made here for the same service
			// is the one Autofac resolves.
			base.RegisterServices(builder);
			builder.RegisterType<CommandFactory>().As<ICommandFactory>().SingleInstance();
			builder.RegisterType<ExternalLinksService>().As<IExternalLinksService>().InstancePerLifetimeScope();
			builder.RegisterType<NavigationModals>().As<INavigationModals>().InstancePerLifetimeScope();
			builder.RegisterType<NavigationPages>().As<INavigationPages>().InstancePerLifetimeScope();
			builder.RegisterType<NavigationPopups>().As<INavigationPopups>().InstancePerLifetimeScope();
			builder.RegisterType<NavigationService>().As<INavigationService>().SingleInstance();
			builder.RegisterType<PageNamesManager>().As<IPageNamesManager>().SingleInstance();
			builder.RegisterType<PageCacheProvider>().As<IPageCacheProvider>().SingleInstance();
			builder.RegisterType<PageTrackerService>().As<IPageTrackerService>().SingleInstance();
			// A single PagesManager instance serves both IPagesManager and IInternalPagesManager.
			builder.RegisterType<PagesManager>().As<IPagesManager>().As<IInternalPagesManager>().SingleInstance();
			builder.RegisterType<ProxyCommand>().AsSelf().InstancePerDependency();
			builder.RegisterType<ProxyCommandFactory>().As<IProxyCommandFactory>().SingleInstance();
			builder.RegisterType<StatePlatformManagerXf>().As<IStatePlatformManager>().InstancePerLifetimeScope();
			builder.RegisterType<TileModelInitializer>().As<ITileModelInitializer>().InstancePerLifetimeScope();
			
		}
	}
}
