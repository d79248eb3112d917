/*
 * Exposes a single read-only platform codename string.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IDevicePlatform
    {
        string PlatformCodename { get; }
    }
}
