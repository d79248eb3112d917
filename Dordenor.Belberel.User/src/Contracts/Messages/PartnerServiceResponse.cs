using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    /// <summary>
    /// Generic service response
    /// </summary>
    [DataContract]
    public class PartnerServiceResponse
    {
        /// <summary>
        /// True if operation with service completed successfully, otherwise false
        /// </summary>
        [JsonProperty("psr")]
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }

        /// <summary>
        /// Service error code - it doesn't related to HTTP error codes
        /// </summary>
        [JsonProperty("pec")]
        [DataMember(IsRequired=false)]
        public int Code { get; set; }

        /// <summary>
        /// Detailed information about occurred error (only for Partner programmer so should not be display to users)
        /// </summary>
        [JsonProperty("pedm")]
        [DataMember(IsRequired=false)]
        public string ErrorDisplayMessage { get; set; }
    }
}
