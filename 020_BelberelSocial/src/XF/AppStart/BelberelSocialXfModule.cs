using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Social.XF.AppStart
{
	public class BelberelSocialXfModule : StartupModule
	{
		public override string ModuleName => "BelberelSocialXf";
	}
}
