/*
 * Logs out of Facebook through the shared LoginManager instance and always reports success.
 */
using System.Threading.Tasks;
using Belberel.Social.Abstractions.Services;
using Xamarin.Facebook.Login;

namespace Belberel.Social.Facebook.Droid.Services.Implementations
{
    public class FacebookDroidLoginService : ISocialLoginService
    {
        private readonly LoginManager loginManager;

        public FacebookDroidLoginService()
        {
            this.loginManager = LoginManager.Instance;
        }

        public async Task<bool> LogoutAsync()
        {
            // Awaiting an already completed task continues synchronously, so the logout runs on
            // the caller's thread.
            await Task.FromResult(0);
            this.loginManager.LogOut();
            return true;
        }
    }
}
