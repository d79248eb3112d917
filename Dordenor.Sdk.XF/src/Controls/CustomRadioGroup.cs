/*
 * Rebuilds one CustomRadioButton per item whenever ItemsSource is set, and puts all the buttons in
 * a group of their own. CheckedChanged is raised with the index of the button that becomes
 * checked.
 */
using System;
using System.Collections;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Controls
{
	/// <summary>
	/// One radio button per item of ItemsSource; CheckedChanged gives the checked button and its index.
	/// </summary>
	public class CustomRadioGroup : StackLayout
	{
		public static readonly BindableProperty ItemsSourceProperty =
			BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CustomRadioGroup), null,
				propertyChanged: (bindable, oldValue, newValue) => ((CustomRadioGroup)bindable).CreateButtons());

		/// <summary>
		/// A fresh Guid for each instance keeps two groups on one page from unchecking each other's
		/// buttons.
		/// </summary>
		private readonly string groupName = Guid.NewGuid().ToString();

		public event EventHandler<int> CheckedChanged;

		public IEnumerable ItemsSource
		{
			get => (IEnumerable)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		private void CreateButtons()
		{
			// The old buttons are dropped first; a null source leaves the group empty.
			Children.Clear();
			if (ItemsSource == null)
				return;
			int index = 0;
			foreach (object item in ItemsSource)
			{
				var button = new CustomRadioButton { Id = index++, Content = item, GroupName = groupName };
				button.CheckedChanged += (sender, e) =>
				{
					// RadioButton raises CheckedChanged when a button is unchecked as well, so
					// only the newly checked button is reported. Checking the third item reports
					// 2.
					if (e.Value)
						CheckedChanged?.Invoke(sender, ((CustomRadioButton)sender).Id);
				};
				Children.Add(button);
			}
		}
	}
}
