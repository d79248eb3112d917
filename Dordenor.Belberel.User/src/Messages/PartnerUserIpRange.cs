using Dordenor.IpRestriction.Contract.Messages;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Dordenor.Belberel.User.Messages
{
    /// <summary>
    /// Klasa definująca informacje o zakresie ip użytkownika
    /// </summary>
    [DataContract]
    public class PartnerUserIpRange
    {
        /// <summary>
        /// Początkowy ip zakresu
        /// </summary>
        [JsonProperty("puirbi")]
        [DataMember(IsRequired = true)]
        public string BeginIp { get; set; }

        /// <summary>
        /// Końcowy ip zakresu
        /// </summary>
        [DataMember(IsRequired = true)]
        [JsonProperty("puirei")]
        public string EndIp { get; set; }

        /// <summary>
        /// Nazwa zakresu
        /// </summary>
        [DataMember(IsRequired = true)]
        [JsonProperty("puirrn")]
        public string RegionName { get; set; }       
    }
}
