/*
 * Declares the startup module for the Android Facebook layer, identified only by its ModuleName
 * string.
 */
using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Social.Facebook.XF.Droid.AppStart
{
    public class BelberelSocialFacebookXfDroidModule : StartupModule
    {
        public override string ModuleName => "BelberelSocialFacebookXfDroid";
    }
}
