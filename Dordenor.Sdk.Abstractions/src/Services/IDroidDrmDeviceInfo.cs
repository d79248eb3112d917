/*
 * Reads the Widevine security level and the DRM engines as strings.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IDroidDrmDeviceInfo
    {
        string WidevineSecurityLevel { get; }

        string[] DrmEngines { get; }
    }
}
