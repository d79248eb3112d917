using System.Collections.Generic;

namespace DordenorGo.Sdk.XF.Helpers
{
	/// <summary>
	/// Theme values by resource key: a Color, a ReferencedColor or a flag.
	/// </summary>
	public class ColorsDictionary : Dictionary<string, object>
	{
	}
}
