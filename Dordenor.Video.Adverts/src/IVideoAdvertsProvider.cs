/*
 * Contract that returns the advert items for a piece of content on a platform.
 */
using Dordenor.Video.Adverts.Messages;

namespace Dordenor.Video.Adverts
{
    public interface IVideoAdvertsProvider
    {
        GetAdvertsResponse GetAdverts(GetAdvertsArgs args);
    }
}
