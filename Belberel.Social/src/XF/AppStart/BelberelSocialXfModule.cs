/*
 * Registers SocialUserManager as the shared IUserManager, so signing out also signs out of the
 * social service used. Where UserManager is also registered, Autofac serves whichever registration
 * comes later.
 */
using Autofac;
using Belberel.Social.XF.Services.Implementations;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Social.XF.AppStart
{
	public class BelberelSocialXfModule : StartupModule
	{
		public override string ModuleName => "BelberelSocialXf";

		protected override void RegisterServices(ContainerBuilder builder)
		{
			base.RegisterServices(builder);
			builder.RegisterType<SocialUserManager>().As<IUserManager>().SingleInstance();
		}
	}
}
