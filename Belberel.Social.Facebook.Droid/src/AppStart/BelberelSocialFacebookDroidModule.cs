/*
 * Registers the Android Facebook login service as the "Facebook"-keyed ISocialLoginService, one
 * instance per lifetime scope, so callers can resolve it by key.
 */
using Autofac;
using Dordenor.Sdk.Portable.AppStart;
using Belberel.Social.Abstractions.Services;
using Belberel.Social.Facebook.Droid.Services.Implementations;

namespace Belberel.Social.Facebook.Droid.AppStart
{
    public class BelberelSocialFacebookDroidModule : StartupModule
    {
        /// <inheritdoc />
        public override string ModuleName => "BelberelSocialFacebookDroid";

        /// <inheritdoc />
        protected override void RegisterServices(ContainerBuilder builder)
        {
            // Keeps the base module's registrations ahead of this module's own.
            base.RegisterServices(builder);

            builder.RegisterType<FacebookDroidLoginService>().Keyed<ISocialLoginService>("Facebook").InstancePerLifetimeScope();
        }
    }
}
