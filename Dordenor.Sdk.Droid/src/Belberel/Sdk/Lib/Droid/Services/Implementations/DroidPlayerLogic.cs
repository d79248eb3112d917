/*
 * Android player logic that wraps a SimpleExoPlayer and tracks which audio track is selected;
 * SelectAudioTrack accepts only indices that fall inside AudioTracks.
 */
using System;
using System.Collections.Generic;
using Belberel.Sdk.Abstractions.Data;
using Belberel.Sdk.Abstractions.Services;
using Com.Google.Android.Exoplayer2;

namespace Belberel.Sdk.Lib.Droid.Services.Implementations
{
	/// <summary>
	/// The platform player: one SimpleExoPlayer per scope, handed to the trackers as Player.
	/// </summary>
	public class DroidPlayerLogic : IPlayerLogic
	{
		private readonly SimpleExoPlayer player = new SimpleExoPlayer();
		private readonly List<string> audioTracks = new List<string>();

		public object Player => player;

		public bool IsBackgroundPlaybackNotificationEnabled { get; set; }

		public IReadOnlyList<string> AudioTracks => audioTracks;

		/// <summary>
		/// A value of -1 means no track is chosen, and it stays -1 until SelectAudioTrack receives
		/// a valid index.
		/// </summary>
		public int SelectedAudioTrack { get; private set; } = -1;

		public event EventHandler<AssetDetails> AssetLoaded;

		public event EventHandler<PlaybackEvent> PlaybackEventRaised;

		public void SelectAudioTrack(int index)
		{
			// An out-of-range index, such as 3 with three tracks or -1, is ignored and the
			// previous selection is kept.
			if (index >= 0 && index < audioTracks.Count)
				SelectedAudioTrack = index;
		}
	}
}
