/*
 * A startup module that only gives its name; it registers no services and lists no string files.
 */
using Dordenor.Sdk.Portable.AppStart;

namespace DordenorGo.Sdk.XF.Droid.AppStart
{
	public class DordenorGoSdkXfDroidModule : StartupModule
	{
		public override string ModuleName => "DordenorGoSdkXfDroid";
	}
}
