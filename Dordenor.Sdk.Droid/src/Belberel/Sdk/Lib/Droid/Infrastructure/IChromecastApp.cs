namespace Belberel.Sdk.Lib.Droid.Infrastructure
{
	/// <summary>
	/// The Android application of an app that casts: the receiver application it casts to.
	/// </summary>
	public interface IChromecastApp
	{
		string CastAppId { get; }
	}
}
