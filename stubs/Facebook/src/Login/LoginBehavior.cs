// Stand-in for com.facebook.login.LoginBehavior: how the login is shown (the Facebook app, else a dialog).
namespace Xamarin.Facebook.Login
{
    public enum LoginBehavior
    {
        NativeWithFallback,
        NativeOnly,
        WebOnly
    }
}
