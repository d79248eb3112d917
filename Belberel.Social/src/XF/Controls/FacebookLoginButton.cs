using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Belberel.Social.XF.Controls
{
	/// <summary>
	/// Signs in with Facebook; the platform renderer runs the login and answers through the
	/// commands, with a SocialDataContainer for success and error.
	/// </summary>
	public class FacebookLoginButton : Button
	{
		public static readonly BindableProperty OnSuccessCommandProperty = BindableProperty.Create(nameof(OnSuccessCommand), typeof(ICommand), typeof(FacebookLoginButton));
		public static readonly BindableProperty OnErrorCommandProperty = BindableProperty.Create(nameof(OnErrorCommand), typeof(ICommand), typeof(FacebookLoginButton));
		public static readonly BindableProperty OnCancelCommandProperty = BindableProperty.Create(nameof(OnCancelCommand), typeof(ICommand), typeof(FacebookLoginButton));

		public ICommand OnSuccessCommand
		{
			get => (ICommand)GetValue(OnSuccessCommandProperty);
			set => SetValue(OnSuccessCommandProperty, value);
		}

		public ICommand OnErrorCommand
		{
			get => (ICommand)GetValue(OnErrorCommandProperty);
			set => SetValue(OnErrorCommandProperty, value);
		}

		public ICommand OnCancelCommand
		{
			get => (ICommand)GetValue(OnCancelCommandProperty);
			set => SetValue(OnCancelCommandProperty, value);
		}

		/// <summary>
		/// The read permissions asked for at login.
		/// </summary>
		public List<string> Permissions { get; set; } = new List<string> { "public_profile", "email" };
	}
}
