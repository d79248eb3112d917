/*
 * Response that carries nothing beyond what the base ServiceResponse holds.
 */
using Dordenor.Common;

namespace Dordenor.Video.Adverts.Messages
{
    public class TrackAdResponse : ServiceResponse
    {
    }
}
