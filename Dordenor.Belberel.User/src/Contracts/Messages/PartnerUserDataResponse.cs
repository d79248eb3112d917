using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    /// <summary>
    /// User specific data response
    /// </summary>
    [DataContract]
    public class PartnerUserDataResponse : PartnerServiceResponse
    {
        /// <summary>
        /// User email
        /// </summary>
        [JsonProperty("pupe")] 
        [DataMember(IsRequired=false)]
        public string Email { get; set; }
    }
}
