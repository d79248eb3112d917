/*
 * Reply listing banners, each pointing at a BaseTile, plus the inherited success or error Result.
 */
using System.Collections.Generic;
using Dordenor.Common;

namespace Dordenor.Go.Contracts.Messages
{
    public class GetBannersResponse : ServiceResponse
    {
        public List<DordenorGoBannerResult> Banners { get; set; }
    }
}
