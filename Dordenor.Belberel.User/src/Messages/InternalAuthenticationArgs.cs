/*
 * Input to IInternalAuthenticationService.Login: login and password, caller IP, platform codename
 * and an authentication method codename.
 */
namespace Dordenor.Belberel.User.Messages
{
    public class InternalAuthenticationArgs
    {
        public string AuthenticationMethodCodename { get; set; }

        public string Ip { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public string PlatformCodename { get; set; }
    }
}
