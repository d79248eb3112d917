using System.Threading.Tasks;
using System.Windows.Input;
using Belberel.Social.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.XF.Controllers;
using Xamarin.Forms;

namespace TalveVia.Mobile.Controllers
{
    /// <summary>
    /// Adds Facebook sign-in: the Facebook login button answers through the three commands.
    /// </summary>
    public class TalveViaLoginController : LoginController
    {
        public TalveViaLoginController(IUserManager userManager, IStringsService stringsService)
            : base(userManager, stringsService)
        {
            FacebookSuccessCommand = new Command<SocialDataContainer>(async data => await LoginWithFacebookAsync(data));
            FacebookErrorCommand = new Command<SocialDataContainer>(data => ErrorMessage = data.Message);
            FacebookCancelCommand = new Command(() => ErrorMessage = null);
        }

        public ICommand FacebookSuccessCommand { get; }

        public ICommand FacebookErrorCommand { get; }

        public ICommand FacebookCancelCommand { get; }

        /// <summary>
        /// The Facebook token and service go to the backend as additional info of the sign-in.
        /// </summary>
        private async Task LoginWithFacebookAsync(SocialDataContainer data)
        {
            ErrorMessage = null;
            if (!await userManager.AuthenticateAsync(null, null, data.Parameters, true))
                ErrorMessage = stringsService.Format("sdk.loginFailed");
        }
    }
}
