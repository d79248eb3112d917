/*
 * Backs a sign-in form: LoginCommand runs LoginAsync with the bound Login and Password, and
 * ErrorMessage tells the form whether the last attempt failed.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Controllers;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// Signs the user in with login and password.
	/// </summary>
	public class LoginController : BaseController
	{
		protected readonly IUserManager userManager;
		protected readonly IStringsService stringsService;
		private string errorMessage;

		public LoginController(IUserManager userManager, IStringsService stringsService)
		{
			this.userManager = userManager;
			this.stringsService = stringsService;
			// The command wraps the async call in an async lambda and drops its bool result, so
			// the form sees a failure only through ErrorMessage.
			LoginCommand = new Command(async () => await LoginAsync());
		}

		public string Login { get; set; }

		public string Password { get; set; }

		public ICommand LoginCommand { get; }

		public string ErrorMessage
		{
			get => errorMessage;
			protected set
			{
				errorMessage = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(ErrorMessage)));
			}
		}

		/// <summary>
		/// The credentials are kept so the user can be signed in again later.
		/// </summary>
		public async Task<bool> LoginAsync()
		{
			// Cleared first, so a message from an earlier failed attempt disappears while the new
			// attempt runs.
			ErrorMessage = null;
			bool success = await userManager.AuthenticateAsync(Login, Password, null, true);
			if (!success)
				ErrorMessage = stringsService.Format("sdk.loginFailed");
			return success;
		}
	}
}
