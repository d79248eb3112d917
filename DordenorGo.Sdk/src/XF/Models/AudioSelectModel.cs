/*
 * Track list for AudioSelectController; it is refilled in place and never replaced.
 */
using System.Collections.Generic;

namespace DordenorGo.Sdk.XF.Models
{
	public class AudioSelectModel
	{
		public List<AudioOption> OptionsList { get; } = new List<AudioOption>();
	}
}
