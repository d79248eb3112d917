using System;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Controls
{
	/// <summary>
	/// Grid of items that reports its vertical offset and is told where to scroll back to when its
	/// page appears again.
	/// </summary>
	public class DordenorGridView : CollectionView
	{
		public static readonly BindableProperty ScrollYOnAppearingProperty =
			BindableProperty.Create(nameof(ScrollYOnAppearing), typeof(int), typeof(DordenorGridView), 0);

		public DordenorGridView()
		{
			Scrolled += (sender, e) => OnScroll?.Invoke(this, new ControlScrollEventArgs(e.VerticalOffset));
		}

		public event EventHandler<ControlScrollEventArgs> OnScroll;

		/// <summary>
		/// The platform renderer scrolls to this offset when it changes.
		/// </summary>
		public int ScrollYOnAppearing => (int)GetValue(ScrollYOnAppearingProperty);

		public void SetScrollYOnAppearing(int scrollY)
		{
			SetValue(ScrollYOnAppearingProperty, scrollY);
		}
	}
}
