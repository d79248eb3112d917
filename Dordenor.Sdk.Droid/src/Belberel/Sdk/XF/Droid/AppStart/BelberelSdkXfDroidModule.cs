/*
 * Startup module named BelberelSdkXfDroid that keeps the base StartupModule registrations
 * unchanged.
 */
using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Sdk.XF.Droid.AppStart
{
	public class BelberelSdkXfDroidModule : StartupModule
	{
		public override string ModuleName => "BelberelSdkXfDroid";
	}
}
