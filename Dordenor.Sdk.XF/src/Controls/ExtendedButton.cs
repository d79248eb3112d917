/*
 * A Button subtype that adds no members of its own.
 */
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Controls
{
	public class ExtendedButton : Button
	{
	}
}
