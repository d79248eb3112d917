using System.Runtime.Serialization;
using Dordenor.Belberel.User.Messages;
using Newtonsoft.Json;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    /// <summary>
    /// User products
    /// </summary>
    [DataContract]
    public class PartnerUserProductsResponse : PartnerServiceResponse
    {
        /// <summary>
        /// Products list
        /// </summary>
        [JsonProperty("pups")]
        [DataMember(IsRequired=true)]
        public PartnerUserProduct[] Products { get; set; }

        /// <summary>
        /// Latest version of products stored in partner server
        /// </summary>
        [JsonProperty("pupv")] 
        [DataMember(IsRequired=false)]
        public long UserProductVersion { get; set; }
    }
}
