/*
 * Response that holds the VAST document as a raw XML string.
 */
using Dordenor.Common;

namespace Dordenor.Video.Adverts.Messages
{
    public class GetVastResponse : ServiceResponse
    {
        public string VastXml { get; set; }
    }
}
