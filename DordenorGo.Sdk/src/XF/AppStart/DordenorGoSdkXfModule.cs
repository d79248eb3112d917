/*
 * Registers the Xamarin.Forms layer. Page controllers get one instance per lifetime scope, and the
 * startup-page and page-configuration managers are singletons. A PagesConfig ties the key
 * "PriceListPage" to the PriceListPage type.
 */
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.AppStart;
using DordenorGo.Sdk.Abstractions.Infrastructure;
using DordenorGo.Sdk.Abstractions.Services;
using DordenorGo.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Infrastructure;
using DordenorGo.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Services.Implementations;

namespace DordenorGo.Sdk.XF.AppStart
{
	public class DordenorGoSdkXfModule : StartupModule
	{
		public override string ModuleName => "DordenorGoSdkXf";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			base.RegisterServices(builder);
			builder.RegisterType<LoginController>().InstancePerLifetimeScope();
			builder.RegisterType<SearchController>().InstancePerLifetimeScope();
			builder.RegisterType<PinChangeController>().InstancePerLifetimeScope();
			builder.RegisterType<AudioSelectController>().InstancePerLifetimeScope();
			builder.RegisterType<VodsController>().InstancePerLifetimeScope();
			builder.RegisterType<PriceListController>().InstancePerLifetimeScope();
			builder.RegisterType<StartupPagesManager>().As<IStartupPagesManager>().SingleInstance();
			builder.RegisterType<FormsPagesConfigurationManager>().As<IPagesConfigurationManager>().SingleInstance();
			// Registered as a ready-made instance keyed by name, so a keyed lookup of IPagesConfig
			// with "PriceListPage" returns this object.
			builder.RegisterInstance(new PagesConfig(typeof(PriceListPage))).Keyed<IPagesConfig>("PriceListPage");
		}
	}
}
