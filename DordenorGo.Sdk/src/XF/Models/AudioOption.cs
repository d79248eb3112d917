/*
 * One audio track as listed; AudioSelectController sets IsSelected on tap.
 */
namespace DordenorGo.Sdk.XF.Models
{
	public class AudioOption
	{
		public string Name { get; set; }

		public bool IsSelected { get; set; }
	}
}
