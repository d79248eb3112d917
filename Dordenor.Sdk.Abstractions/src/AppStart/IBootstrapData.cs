/*
 * Startup outcome the app reacts to: the version check action and version, the cookie policy
 * codename, and whether the device is allowed.
 */
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.AppStart
{
    public interface IBootstrapData
    {
        CheckVersionData CheckVersionData { get; set; }

        string CookiePolicyCodename { get; set; }

        bool IsDeviceAllowed { get; set; }
    }
}
