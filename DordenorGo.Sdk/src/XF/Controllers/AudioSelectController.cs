using System.Linq;
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Models;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// The audio tracks the user can choose from: the player's tracks, read again each time the
	/// screen appears.
	/// </summary>
	public class AudioSelectController : BaseController, IAppearing
	{
		private readonly IPlayerLogic playerLogic;

		public AudioSelectController(IPlayerLogic playerLogic)
		{
			this.playerLogic = playerLogic;
		}

		public AudioSelectModel Model { get; } = new AudioSelectModel();

		public void OnAppearing()
		{
			Model.OptionsList.Clear();
			Model.OptionsList.AddRange(playerLogic.AudioTracks.Select(name => new AudioOption { Name = name }));
		}

		/// <summary>
		/// Selects the track at index of Model.OptionsList on the player; an index outside the list
		/// does nothing.
		/// </summary>
		public void HandleItemTap(int index)
		{
			if (index < 0 || index >= Model.OptionsList.Count)
				return;
			playerLogic.SelectAudioTrack(index);
			for (int i = 0; i < Model.OptionsList.Count; i++)
				Model.OptionsList[i].IsSelected = i == index;
		}
	}
}
