/*
 * Builds the login screen in code: a Facebook login button above a label that shows the
 * controller's error message. Both are bound to the login controller taken from the container.
 */
using Belberel.Social.XF.Controls;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Controllers;
using TalveVia.Mobile.Controllers;
using Xamarin.Forms;

namespace TalveVia.Mobile.Pages
{
    /// <summary>
    /// The login screen: sign-in with Facebook, and the message of a failed sign-in.
    /// </summary>
    public class TalveViaLoginPage : BaseContentPage
    {
        public TalveViaLoginPage()
        {
            AnaliticsPageName = "Login screen";
            // The container is asked for a LoginController, but the button binds by name to
            // properties of TalveViaLoginController. Those bindings resolve only when the instance
            // returned is that subclass.
            BindingContext = GetDependency<LoginController>();

            var errorLabel = new Label();
            // The label is empty while ErrorMessage is null.
            errorLabel.SetBinding(Label.TextProperty, nameof(LoginController.ErrorMessage));

            var facebookLoginButton = new FacebookLoginButton { Text = GetDependency<IStringsService>().Format("sdk.facebookLogin") };
            facebookLoginButton.SetBinding(FacebookLoginButton.OnSuccessCommandProperty, nameof(TalveViaLoginController.FacebookSuccessCommand));
            facebookLoginButton.SetBinding(FacebookLoginButton.OnErrorCommandProperty, nameof(TalveViaLoginController.FacebookErrorCommand));
            facebookLoginButton.SetBinding(FacebookLoginButton.OnCancelCommandProperty, nameof(TalveViaLoginController.FacebookCancelCommand));

            Content = new StackLayout { Children = { facebookLoginButton, errorLabel } };
        }
    }
}
