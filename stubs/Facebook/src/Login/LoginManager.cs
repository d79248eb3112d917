// Stand-in for com.facebook.login.LoginManager. LogInWithReadPermissions starts Facebook's login
// activity (com.facebook.FacebookActivity) for a result, the permissions in the intent's
// "permissions" extra. That activity is not on this device: the answer comes from whoever answers the
// start (an Instrumentation.ActivityMonitor) and reaches the activity's OnActivityResult, which hands
// it to its callback manager and so to the callback registered here. Result.Canceled cancels; an
// "access_token" extra signs in (CurrentAccessToken) and succeeds with a LoginResult; otherwise the
// login fails with the "error_message" extra. LogOut clears CurrentAccessToken.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Xamarin.Facebook.Login
{
    public class LoginManager : Java.Lang.Object
    {
        public const int RequestCode = 0xface;
        public const string PermissionsExtra = "permissions";
        public const string AccessTokenExtra = "access_token";
        public const string ErrorMessageExtra = "error_message";

        public static LoginManager Instance { get; } = new LoginManager();

        public LoginBehavior LoginBehavior { get; private set; } = LoginBehavior.NativeWithFallback;

        public LoginManager SetLoginBehavior(LoginBehavior loginBehavior)
        {
            LoginBehavior = loginBehavior;
            return this;
        }

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback)
            => ((CallbackManagerImpl)callbackManager).RegisterCallback(RequestCode, (resultCode, data) => OnActivityResult(resultCode, data, callback));

        public void UnregisterCallback(ICallbackManager callbackManager) => ((CallbackManagerImpl)callbackManager).UnregisterCallback(RequestCode);

        public void LogInWithReadPermissions(Activity activity, ICollection<string> permissions)
        {
            Intent intent = new Intent()
                .SetClassName(activity, "com.facebook.FacebookActivity")
                .PutStringArrayListExtra(PermissionsExtra, new List<string>(permissions));
            activity.StartActivityForResult(intent, RequestCode);
        }

        public void LogOut() => AccessToken.CurrentAccessToken = null;

        private static bool OnActivityResult(int resultCode, Intent data, IFacebookCallback callback)
        {
            if (resultCode == (int)Result.Canceled)
            {
                callback.OnCancel();
            }
            else if (data?.GetStringExtra(AccessTokenExtra) is string token)
            {
                AccessToken.CurrentAccessToken = new AccessToken(token);
                callback.OnSuccess(new LoginResult(AccessToken.CurrentAccessToken));
            }
            else
            {
                callback.OnError(new FacebookException(data?.GetStringExtra(ErrorMessageExtra) ?? "Login gave no result"));
            }
            return true;
        }
    }
}
