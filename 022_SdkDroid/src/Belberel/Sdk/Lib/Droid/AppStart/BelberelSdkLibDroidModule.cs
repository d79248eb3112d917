using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Sdk.Lib.Droid.AppStart
{
	public class BelberelSdkLibDroidModule : StartupModule
	{
		public override string ModuleName => "BelberelSdkLibDroid";
	}
}
