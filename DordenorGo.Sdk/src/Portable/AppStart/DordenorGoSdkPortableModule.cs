/*
 * Registers the portable DordenorGo services with Autofac after the base module's own
 * registrations. The metadata and banners API services are singletons, and there is one banner
 * data service per rail, keyed by BannerDataServiceType so a consumer can pick one by rail.
 */
using Autofac;
using Dordenor.Sdk.Portable.AppStart;
using DordenorGo.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Portable.Services.Implementations;
using DordenorGo.Sdk.XF.Models.Services;

namespace DordenorGo.Sdk.Portable.AppStart
{
	public class DordenorGoSdkPortableModule : StartupModule
	{
		public override string ModuleName => "DordenorGoSdkPortable";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			base.RegisterServices(builder);
			builder.RegisterType<MetadataService>().As<IMetadataService>().SingleInstance();
			builder.RegisterType<BannersApiService>().As<IBannersApiService>().SingleInstance();
			// These keyed registrations are looked up through IIndex<BannerDataServiceType,
			// IBannerDataService>, and each lifetime scope gets its own instance.
			builder.RegisterType<BannerDataService>().Keyed<IBannerDataService>(BannerDataServiceType.Main).InstancePerLifetimeScope();
			builder.RegisterType<BannerPrgDataService>().Keyed<IBannerDataService>(BannerDataServiceType.Prg).InstancePerLifetimeScope();
			builder.RegisterType<BannerVodDataService>().Keyed<IBannerDataService>(BannerDataServiceType.Vod).InstancePerLifetimeScope();
		}
	}
}
