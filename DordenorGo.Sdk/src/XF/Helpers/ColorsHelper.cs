using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Helpers
{
	public class ColorsHelper
	{
		/// <summary>
		/// Both sets in one dictionary (a theme colour wins over a brand colour of the same key),
		/// each ReferencedColor replaced by the colour it refers to.
		/// </summary>
		public ColorsDictionary GetColorsDictionary(ColorsDictionary themeColors, ColorsDictionary brandColors)
		{
			var merged = new ColorsDictionary();
			foreach (KeyValuePair<string, object> entry in brandColors.Concat(themeColors))
				merged[entry.Key] = entry.Value;
			var resolved = new ColorsDictionary();
			foreach (string key in merged.Keys)
				resolved[key] = Resolve(merged, key);
			return resolved;
		}

		private static object Resolve(ColorsDictionary colors, string key)
		{
			object value = colors[key];
			return value is ReferencedColor reference ? ((Color)Resolve(colors, reference.BaseKey)).MultiplyAlpha(reference.Alpha) : value;
		}
	}
}
