namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// Casting to a Chromecast device; the platform provides it.
	/// </summary>
	public interface IChromecastService
	{
	}
}
