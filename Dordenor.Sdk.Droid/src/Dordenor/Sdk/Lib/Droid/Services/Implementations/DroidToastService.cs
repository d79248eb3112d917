/*
 * Shows SDK toasts as Android toasts on the application context, so no activity is needed; the
 * SDK's Long length maps to Long, and any other value, as well as the one-argument overload, gives
 * Short.
 */
using Android.App;
using Android.Widget;
using Dordenor.Sdk.Abstractions.Services;
using SdkToastLength = Dordenor.Sdk.Abstractions.Data.ToastLength;

namespace Dordenor.Sdk.Lib.Droid.Services.Implementations
{
	public class DroidToastService : IToastService
	{
		public void ShowToast(string message) => ShowToast(message, SdkToastLength.Short);

		public void ShowToast(string message, SdkToastLength toastLength)
		{
			Toast.MakeText(Application.Context, message, toastLength == SdkToastLength.Long ? ToastLength.Long : ToastLength.Short).Show();
		}
	}
}
