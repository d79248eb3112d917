/*
 * Registers the portable SDK services with Autofac when the module is loaded. All registrations
 * except the screen dimensions manager are single instances, so every consumer shares one cache,
 * one HTTP client service, one response handler and one connectivity manager. The screen
 * dimensions manager instead gets one instance per lifetime scope. The configuration and app data
 * containers are open generics over one store each, so a container asked for any type in a chain
 * of derived types hands back the object the store keeps for that chain.
 */
using Autofac;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Services;
using Dordenor.Sdk.Portable.Services.Implementations;

namespace Dordenor.Sdk.Portable.AppStart
{
	public class DordenorSdkPortableModule : StartupModule
	{
		public override string ModuleName => "DordenorSdkPortable";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			base.RegisterServices(builder);
			builder.RegisterType<StringsService>().As<IStringsService>().SingleInstance();
			builder.RegisterType<LocalizationService>().As<ILocalizationService>().SingleInstance();
			// One ConnectionStateManager instance answers both interfaces, so its connectivity
			// subject and alert timing are shared by users of either.
			builder.RegisterType<ConnectionStateManager>().As<IConnectionStateManager>().As<IConnectivityService>().SingleInstance();
			builder.RegisterType<CacheProvider>().As<ICacheProvider>().SingleInstance();
			builder.RegisterType<SentryClient>().As<ISentryClient>().SingleInstance();
			builder.RegisterType<SettingsManager>().As<ISettingsManager>().SingleInstance();
			builder.RegisterType<HttpClientService>().As<IHttpClientService>().SingleInstance();
			builder.RegisterType<CommonApiService>().As<ICommonApiService>().SingleInstance();
			builder.RegisterType<ResponseHandler>().As<IResponseHandler>().SingleInstance();
			builder.RegisterType<TokenManager>().As<ITokenManager>().SingleInstance();
			builder.RegisterType<TilesApiService>().As<ITilesApiService>().SingleInstance();
			builder.RegisterType<ProductsApiService>().As<IProductsApiService>().SingleInstance();
			builder.RegisterType<ScreenDimensionsManager>().As<IScreenDimensionsManager>().InstancePerLifetimeScope();
			// One configuration (and one app data) object is shared by the containers of all its
			// base types.
			builder.RegisterType<InstanceStore<AppConfiguration>>().SingleInstance();
			builder.RegisterType<InstanceStore<AppData>>().SingleInstance();
			builder.RegisterGeneric(typeof(ConfigurationContainer<>)).As(typeof(IConfigurationContainer<>)).SingleInstance();
			builder.RegisterGeneric(typeof(AppDataContainer<>)).As(typeof(IAppDataContainer<>)).SingleInstance();
		}
	}
}
