using Belberel.Sdk.Portable.Data;

namespace DordenorGo.Sdk.Portable.Data
{
	public class IgoSdkConfiguration : BelberelSdkConfiguration
	{
		public bool IsBannersMarginEnabled { get; set; }

		public bool IsInAppPurchaseEnabled { get; set; }
	}
}
