namespace Belberel.Sdk.Abstractions.Data
{
	/// <summary>
	/// Playback after the asset has loaded (AssetLoaded starts it).
	/// </summary>
	public enum PlaybackEvent
	{
		Paused,
		Resumed,
		Released,
		RestartPressed,
		SeekToLivePressed
	}
}
