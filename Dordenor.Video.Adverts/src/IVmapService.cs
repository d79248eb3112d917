/*
 * Contract that produces VMAP XML for a piece of content, a platform and a user token.
 */
using Dordenor.Video.Adverts.Messages;

namespace Dordenor.Video.Adverts
{
    public interface IVmapService
    {
        GetVmapResponse GetVmap(GetVmapArgs args);
    }
}
