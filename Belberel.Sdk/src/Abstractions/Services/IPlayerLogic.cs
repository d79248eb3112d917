using System;
using System.Collections.Generic;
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

		/// <summary>
		/// The names of the audio tracks of the loaded asset, in the player's order.
		/// </summary>
		IReadOnlyList<string> AudioTracks { get; }

		void SelectAudioTrack(int index);

		event EventHandler<AssetDetails> AssetLoaded;

		event EventHandler<PlaybackEvent> PlaybackEventRaised;
	}
}
