/*
 * Response that returns the URL where the VAST document can be fetched.
 */
using Dordenor.Common;

namespace Dordenor.Video.Adverts.Messages
{
    public class GetVideoAdvertsResponse : ServiceResponse
    {
        public string VastUrl { get; set; }
    }
}
