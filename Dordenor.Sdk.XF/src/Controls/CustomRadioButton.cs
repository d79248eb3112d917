using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Controls
{
	/// <summary>
	/// Radio button that knows its position in its group; -1 when it belongs to no list item.
	/// </summary>
	public class CustomRadioButton : RadioButton
	{
		public new int Id { get; set; } = -1;
	}
}
