/*
 * Contract that resolves a VAST URL for a movie on a given platform.
 */
using Dordenor.Video.Adverts.Messages;

namespace Dordenor.Video.Adverts
{
    public interface IVideoAdvertsService
    {
        GetVideoAdvertsResponse GetVideoAdverts(GetVideoAdvertsArgs args);
    }
}
