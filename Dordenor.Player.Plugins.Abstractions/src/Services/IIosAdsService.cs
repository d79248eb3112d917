/*
 * Extends the base ad service with setup calls for the ads loader and content player, ad requests
 * into a container, and ad pause and resume.
 */
namespace Dordenor.Player.Plugins.Abstractions.Services
{
    public interface IIosAdsService : IBaseAdsService
    {
        void NotifyContentCompleted();

        void PauseAd();

        void RequestAds(string adTagUriString, object adContainer);

        void ResumeAd();

        void SetupAdsLoader();

        void SetupContentPlayer(object avPlayer);
    }
}
