/*
 * Response that holds the generated VMAP document as a raw XML string.
 */
using Dordenor.Common;

namespace Dordenor.Video.Adverts.Messages
{
    public class GetVmapResponse : ServiceResponse
    {
        public string VmapXml { get; set; }
    }
}
