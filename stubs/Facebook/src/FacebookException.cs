// Stand-in for com.facebook.FacebookException: a failed login, with its message.
namespace Xamarin.Facebook
{
    public class FacebookException : Java.Lang.Exception
    {
        public FacebookException(string message) : base(message)
        {
        }
    }
}
