// Stand-in for com.facebook.AccessToken: the token of a login; CurrentAccessToken is the signed-in
// user's, kept for the process.
namespace Xamarin.Facebook
{
    public class AccessToken : Java.Lang.Object
    {
        public AccessToken(string token)
        {
            Token = token;
        }

        public static AccessToken CurrentAccessToken { get; set; }

        public string Token { get; }
    }
}
