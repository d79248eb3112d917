/*
 * Android renderer that turns a Xamarin.Forms FacebookLoginButton into a trigger for the Facebook
 * SDK login flow. When an element is attached, it sets up the shared LoginManager and replaces the
 * button's Command with one that starts a read-permission login. It also registers a
 * BelberelFacebookCallback with the current activity's CallbackManager, which routes results back
 * to the button's commands. Registration only happens when the current activity implements
 * IFacebookActivity.
 */
using Android.Content;
using Belberel.Social.Facebook.Droid.Infrastructure;
using Belberel.Social.Facebook.XF.Droid.Infrastructure;
using Belberel.Social.XF.Controls;
using Plugin.CurrentActivity;
using Xamarin.Facebook.Login;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(FacebookLoginButton), typeof(Belberel.Social.Facebook.XF.Droid.Renderers.FacebookLoginButtonRenderer))]
namespace Belberel.Social.Facebook.XF.Droid.Renderers
{
    public class FacebookLoginButtonRenderer : ButtonRenderer
    {
        private LoginManager loginManager;

        public FacebookLoginButtonRenderer(Context context)
            : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            var activity = CrossCurrentActivity.Current.Activity as IFacebookActivity;
            // The earlier callback is unregistered before the early return below, so a detached or
            // replaced element stops receiving login results.
            if (loginManager != null && activity != null)
                loginManager.UnregisterCallback(activity.CallbackManager);

            if (Control == null || e.NewElement == null)
                return;

            if (loginManager == null)
            {
                loginManager = LoginManager.Instance;
                loginManager.SetLoginBehavior(LoginBehavior.NativeWithFallback);
            }

            var button = e.NewElement as FacebookLoginButton;
            if (button != null)
                button.Command = new Command(() => Login(button));

            if (activity != null)
                loginManager.RegisterCallback(activity.CallbackManager, new BelberelFacebookCallback(button));
        }

        private void Login(FacebookLoginButton facebookLoginButton)
        {
            if (loginManager == null)
                return;

            loginManager.LogInWithReadPermissions(CrossCurrentActivity.Current.Activity, facebookLoginButton.Permissions);
        }
    }
}
