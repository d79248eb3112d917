/*
 * Request listing the advert ids whose VAST XML should be returned.
 */
using System;

namespace Dordenor.Video.Adverts.Messages
{
    public class GetVastArgs
    {
        public Int32[] AdvertIds { get; set; }
    }
}
