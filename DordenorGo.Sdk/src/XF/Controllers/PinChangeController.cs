/*
 * Checks both PIN fields locally, then sends them with the current token to the PIN API.
 * IResponseHandler decides success, and only then are the fields cleared and a confirmation toast
 * shown. Each PIN setter raises PropertyChanged, so bound entries follow the values, including the
 * clearing after a change.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Belberel.User.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Controllers;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// Controller of PinChangePage: changes the signed-in user's PIN from OldPin to NewPin. Refusals
	/// (an empty field, or the server's answer, e.g. a wrong old PIN) are shown as a toast.
	/// </summary>
	public class PinChangeController : BaseController
	{
		private readonly IUserPinCodeApiService userPinCodeApiService;
		private readonly ITokenManager tokenManager;
		private readonly IResponseHandler responseHandler;
		private readonly IToastService toastService;
		private readonly IStringsService stringsService;
		private string oldPin;
		private string newPin;

		public PinChangeController(
			IUserPinCodeApiService userPinCodeApiService,
			ITokenManager tokenManager,
			IResponseHandler responseHandler,
			IToastService toastService,
			IStringsService stringsService)
		{
			this.userPinCodeApiService = userPinCodeApiService;
			this.tokenManager = tokenManager;
			this.responseHandler = responseHandler;
			this.toastService = toastService;
			this.stringsService = stringsService;
			SaveChangesCommand = new Command(async () => await SaveChangesAsync());
		}

		/// <summary>
		/// The label texts are formatted on every read, so they follow the current strings.
		/// </summary>
		public string OldPinText => stringsService.Format("sdk.oldPin");

		public string NewPinText => stringsService.Format("sdk.newPin");

		public string SaveChangesText => stringsService.Format("sdk.saveChanges");

		public string OldPin
		{
			get => oldPin;
			set
			{
				oldPin = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(OldPin)));
			}
		}

		public string NewPin
		{
			get => newPin;
			set
			{
				newPin = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(NewPin)));
			}
		}

		public ICommand SaveChangesCommand { get; }

		/// <summary>
		/// True when the server changed the PIN; the fields are then cleared.
		/// </summary>
		public async Task<bool> SaveChangesAsync()
		{
			// Null and empty are refused alike; whitespace-only values pass this check and go to
			// the server.
			if (string.IsNullOrEmpty(OldPin) || string.IsNullOrEmpty(NewPin))
			{
				toastService.ShowToast(stringsService.Format("sdk.pinEmpty"));
				return false;
			}
			// The token is read at call time, and the response wrapper goes to IResponseHandler
			// rather than being inspected here.
			ApiResponseWrapper<UpdateUserPinCodeResponse> response = await userPinCodeApiService.UpdateUserPinCodeAsync(
				new UpdateUserPinCodeArgs { Token = tokenManager.Token, OldPin = OldPin, NewPin = NewPin });
			// Set only inside the success callback. If the handler does not call it, the method
			// returns false and the entered PINs stay in place.
			bool changed = false;
			await responseHandler.HandleAsync(response, () =>
			{
				changed = true;
				// In this chained assignment NewPin is cleared first and then OldPin, each raising
				// its own PropertyChanged.
				OldPin = NewPin = null;
				toastService.ShowToast(stringsService.Format("sdk.pinChanged"));
			});
			return changed;
		}
	}
}
