/*
 * A start-up module named BelberelSdkXf that adds no registrations of its own.
 */
using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Sdk.XF.AppStart
{
	public class BelberelSdkXfModule : StartupModule
	{
		public override string ModuleName => "BelberelSdkXf";
	}
}
