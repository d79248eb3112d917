/*
 * Response carrying the advert items, plus the constant key GetAdverts for this response.
 */
using Dordenor.Common;

namespace Dordenor.Video.Adverts.Messages
{
    public class GetAdvertsResponse : ServiceResponse
    {
        public AdvertItem[] AdvertItems { get; set; }

        public const string ResponseKey = "GetAdverts";
    }
}
