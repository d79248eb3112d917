/*
 * Navigates to a DeepLinkData target and returns a bool asynchronously.
 */
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IDeepLinkNavigationService
    {
        Task<bool> NavigateToAsync(DeepLinkData deeplink);
    }
}
