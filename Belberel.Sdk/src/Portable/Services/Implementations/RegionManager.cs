/*
 * Holds the region codename in memory, and the bootstrap answer sets it.
 */
using Belberel.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	public class RegionManager : IRegionManager
	{
		public string RegionCodename { get; set; }
	}
}
