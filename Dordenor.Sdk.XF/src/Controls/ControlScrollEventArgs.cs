/*
 * Carries a control's vertical scroll position through its scroll event.
 */
using System;

namespace Dordenor.Sdk.XF.Controls
{
	public class ControlScrollEventArgs : EventArgs
	{
		public ControlScrollEventArgs(double currentY)
		{
			CurrentY = currentY;
		}

		public double CurrentY { get; }
	}
}
