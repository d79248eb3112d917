using Android.Content.PM;
using Dordenor.Sdk.XF.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Belberel.Sdk.XF.Droid
{
	public class BelberelMainActivity : FormsAppCompatActivity
	{
		/// <summary>
		/// Phones stay in portrait; other idioms follow the device.
		/// </summary>
		protected void SetPhoneTabletOrientation()
		{
			RequestedOrientation = Device.Idiom == TargetIdiom.Phone ? ScreenOrientation.Portrait : ScreenOrientation.Unspecified;
		}

		protected void SetLocale() => DordenorApplication.ApplyLocale(this, null);
	}
}
