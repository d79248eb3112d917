/*
 * Startup module named DordenorSdkXfDroid that keeps the base StartupModule registrations
 * unchanged.
 */
using Dordenor.Sdk.Portable.AppStart;

namespace Dordenor.Sdk.App.XF.DroidStart
{
	public class DordenorSdkXfDroidModule : StartupModule
	{
		public override string ModuleName => "DordenorSdkXfDroid";
	}
}
