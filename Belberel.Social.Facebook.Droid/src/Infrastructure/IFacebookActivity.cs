/*
 * Exposes a Facebook callback manager from an implementing activity.
 */
using Xamarin.Facebook;

namespace Belberel.Social.Facebook.Droid.Infrastructure
{
    public interface IFacebookActivity
    {
        ICallbackManager CallbackManager { get; }
    }
}
