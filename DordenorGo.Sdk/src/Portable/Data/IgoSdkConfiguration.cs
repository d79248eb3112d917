using System.Collections.Generic;
using Belberel.Sdk.Portable.Data;
using Dordenor.Go.Contracts.Messages;

namespace DordenorGo.Sdk.Portable.Data
{
	public class IgoSdkConfiguration : BelberelSdkConfiguration
	{
		public bool IsBannersMarginEnabled { get; set; }

		public bool IsInAppPurchaseEnabled { get; set; }

		/// <summary>
		/// The tabs of the main page, in order.
		/// </summary>
		public List<MainPageResult> MainPages { get; set; }
	}
}
