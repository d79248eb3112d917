namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// The user's region as the backend sees it.
	/// </summary>
	public interface IRegionManager
	{
		string RegionCodename { get; set; }
	}
}
