using Autofac;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Dordenor.Player.Plugins.Youbora.Droid.Services.Implementations;
using Dordenor.Sdk.Portable.AppStart;

namespace Dordenor.Player.Plugins.Youbora.Droid.AppStart
{
    public class DordenorPlayerPluginsYouboraDroidModule : StartupModule
    {
        public override string ModuleName { get; } = "DordenorPlayerPluginsYouboraDroid";

        protected override void RegisterServices(ContainerBuilder builder)
        {
            base.RegisterServices(builder);

            // Resolved by the Youbora tracker key, with one instance per lifetime scope, so the
            // player and plugin state are shared within a scope.
            builder.RegisterType<DroidYouboraTrackingService>()
                .Keyed<ITrackingService>(TrackerType.Youbora)
                .InstancePerLifetimeScope();
        }
    }
}
