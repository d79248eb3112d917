using Dordenor.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Models;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// The audio tracks the user can choose from.
	/// </summary>
	public class AudioSelectController : BaseController
	{
		public AudioSelectModel Model { get; } = new AudioSelectModel();

		/// <summary>
		/// Selects the option at index of Model.OptionsList, and only that one.
		/// </summary>
		public void HandleItemTap(int index)
		{
			for (int i = 0; i < Model.OptionsList.Count; i++)
				Model.OptionsList[i].IsSelected = i == index;
		}
	}
}
