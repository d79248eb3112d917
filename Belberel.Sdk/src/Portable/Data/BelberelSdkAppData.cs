using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Portable.Data
{
	public class BelberelSdkAppData : AppData
	{
		/// <summary>
		/// The last bootstrap answer the server gave.
		/// </summary>
		public BootstrapResponse BootstrapResponse { get; set; }
	}
}
