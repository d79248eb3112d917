/*
 * Bridges the Facebook SDK's login callbacks to a FacebookLoginButton's commands, so cancel, error
 * and success each run the matching command when one is set. An error passes a failed
 * SocialDataContainer carrying the exception message. Success passes a succeeded container with a
 * parameter dictionary holding the access token and the service name.
 */
using Belberel.Social.Abstractions.Data;
using Belberel.Social.XF.Controls;
using Java.Lang;
using System.Collections.Generic;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;

namespace Belberel.Social.Facebook.XF.Droid.Infrastructure
{
    public class BelberelFacebookCallback : Object, IFacebookCallback
    {
        private readonly FacebookLoginButton facebookLoginButton;

        public BelberelFacebookCallback(FacebookLoginButton facebookLoginButton)
        {
            this.facebookLoginButton = facebookLoginButton;
        }

        public void OnCancel()
        {
            facebookLoginButton.OnCancelCommand?.Execute(null);
        }

        public void OnError(FacebookException error)
        {
            facebookLoginButton.OnErrorCommand?.Execute(new SocialDataContainer(false) { Message = error.Message });
        }

        public void OnSuccess(Object result)
        {
            var parameters = new Dictionary<string, string>();
            // A result that is not a LoginResult is still reported as success, but with an empty
            // parameter dictionary.
            if (result is LoginResult loginResult)
            {
                parameters.Add("FacebookToken", loginResult.AccessToken.Token);
                parameters.Add("Service", "Facebook");
            }
            facebookLoginButton.OnSuccessCommand?.Execute(new SocialDataContainer(true, parameters));
        }
    }
}
