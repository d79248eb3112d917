using System.Collections.Generic;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Portable.Data
{
	public class BelberelSdkConfiguration : DordenorSdkConfiguration
	{
		/// <summary>
		/// One entry per tracker the player reports to.
		/// </summary>
		public List<ITrackerConfiguration> TrackersConfigurations { get; set; } = new List<ITrackerConfiguration>();
	}
}
