using System.Collections.Generic;
using Xamarin.Forms;

namespace Belberel.Sdk.XF.Resources
{
	/// <summary>
	/// The theme's colours (and flags) as resources.
	/// </summary>
	public class AppTheme : ResourceDictionary
	{
		public AppTheme(IDictionary<string, object> colors)
		{
			foreach (KeyValuePair<string, object> color in colors)
				Add(color.Key, color.Value);
		}
	}
}
