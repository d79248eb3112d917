/*
 * Registers the app's own controllers, banner data sources, configuration managers, currency
 * settings and plural text service in an Autofac container, so code that resolves each abstraction
 * receives the app's type. The module also names itself and declares one string resource directory
 * under the key "sdk". Most registrations live per lifetime scope, and the pages configuration
 * manager, start actions and currency settings are container-wide singletons.
 */
using Autofac;
using Belberel.Sdk.Abstractions.Data;
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Sdk.Abstractions;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Definitions;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.AppStart;
using DordenorGo.Sdk.Abstractions.Services;
using DordenorGo.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Models.Services;
using DordenorGo.Sdk.XF.Services;
using TalveVia.Mobile.Controllers;
using TalveVia.Mobile.Services.Implementations;

namespace TalveVia.Mobile.AppStart
{
    public class TalveViaModule : StartupModule
    {
        public override string ModuleName => "TalveViaMobile";

        public override StringFileDefinition[] StringFilesDefinitions => new StringFileDefinition[]
        {
            new StringFileDefinition()
            {
                RegisterKey = "sdk",
                AssemblyPathToStringsDir = "Strings.Sdk"
            }
        };

        protected override void RegisterServices(ContainerBuilder builder)
        {
            // Base registrations run first, and Autofac resolves the last registration of a
            // service by default, so the app's types win wherever both register the same service.
            base.RegisterServices(builder);

            builder.RegisterType<TalveViaLoginController>().As<LoginController>().InstancePerLifetimeScope();
            builder.RegisterType<TalveVia.Mobile.Controllers.SearchController>().As<DordenorGo.Sdk.XF.Controllers.SearchController>().InstancePerLifetimeScope();

            // The three banner sources share one interface and differ only by key, so callers must
            // resolve them with the matching enum value.
            builder.RegisterType<TalveViaBannerDataService>().Keyed<IBannerDataService>(BannerDataServiceType.Main)
                .InstancePerLifetimeScope();

            builder.RegisterType<TalveViaBannerPrgDataService>().Keyed<IBannerDataService>(BannerDataServiceType.Prg)
                .InstancePerLifetimeScope();

            builder.RegisterType<TalveViaBannerVodDataService>().Keyed<IBannerDataService>(BannerDataServiceType.Vod)
                .InstancePerLifetimeScope();

            builder.RegisterType<TalveViaBootstrapConfigurationManager>().As<IBootstrapConfigurationManager>()
                   .InstancePerLifetimeScope();

            builder.RegisterType<TalveViaMainPageIconService>().As<IMainPageIconService>()
                   .InstancePerLifetimeScope();

            builder.RegisterType<TalveViaPagesConfigurationManager>().As<IPagesConfigurationManager>()
                   .SingleInstance();

            builder.RegisterType<TalveViaPlayerModelUpdater>().As<IPlayerModelUpdater>().InstancePerLifetimeScope();
            // One component is exposed as two services, so IStartActions and IBootstrapData both
            // resolve to the same shared instance.
            builder.RegisterType<TalveViaStartActions>().As<IStartActions>().As<IBootstrapData>().SingleInstance();

            builder.RegisterType<TalveViaArabicCurrencyConfiguration>().Keyed<ICurrencyConfiguration>(TalveViaArabicCurrencyConfiguration.Culture)
                   .SingleInstance();

            // This singleton is registered under its culture key and a second key, and both keys
            // yield the same instance.
            builder.RegisterType<TalveViaEnglishCurrencyConfiguration>().Keyed<ICurrencyConfiguration>(TalveViaEnglishCurrencyConfiguration.Culture)
                   .Keyed<ICurrencyConfiguration>("")
                   .SingleInstance();

            // No lifetime is set, so Autofac's default applies and each resolve creates a new
            // instance.
            builder.RegisterType<ArabicPluralTextService>().Named<IPluralTextService>("ar");
        }
    }
}
