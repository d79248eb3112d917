using System;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Controls
{
	/// <summary>
	/// Entry whose placeholder floats above the text; tells its page when it gains and loses focus.
	/// </summary>
	public class FloatingLabel : Entry
	{
		public FloatingLabel()
		{
			Focused += (sender, e) => FocusStarted?.Invoke();
			Unfocused += (sender, e) => FocusEnded?.Invoke();
		}

		public Action FocusStarted { get; set; }

		public Action FocusEnded { get; set; }
	}
}
