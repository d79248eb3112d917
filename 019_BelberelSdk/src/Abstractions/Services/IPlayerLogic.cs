using System;
using Belberel.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// The platform player: raises what happens to playback.
	/// </summary>
	public interface IPlayerLogic
	{
		/// <summary>
		/// The platform's player object, handed to the trackers.
		/// </summary>
		object Player { get; }

		bool IsBackgroundPlaybackNotificationEnabled { get; set; }

		event EventHandler<AssetDetails> AssetLoaded;

		event EventHandler<PlaybackEvent> PlaybackEventRaised;
	}
}
