/*
 * Contract for getting VAST XML by advert ids and for recording advert interactions.
 */
using Dordenor.Video.Adverts.Messages;

namespace Dordenor.Video.Adverts
{
    public interface IAdService
    {
        GetVastResponse GetVast(GetVastArgs args);

        TrackAdResponse TrackAd(TrackAdArgs args);
    }
}
