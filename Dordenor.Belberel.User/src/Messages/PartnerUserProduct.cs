using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dordenor.Belberel.User.Messages
{
    /// <summary>
    /// User product definition. 
    /// </summary>
    [DataContract]
    public class PartnerUserProduct
    {
        /// <summary>
        /// Unique offer identifier in the commissioning system.
        /// </summary>
        [JsonProperty("pupi")]
        [DataMember(IsRequired=true)]
        public string Id { get; set; }

        /// <summary>
        /// Date of purchase + 1 second (it depends on source code location)
        /// </summary>
        [JsonProperty("pupbd")]
        [DataMember(IsRequired=false)]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Date of product end of validity, it is DateTime.Min or null when 
        /// external product has no information about end date or 
        /// it has flag IsValidForever = true
        /// </summary>
        [JsonProperty("puped")]
        [DataMember(IsRequired=false)]
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Field defines max number of parallel streaming
        /// </summary>
        [JsonProperty("pupps")]
        [DataMember(IsRequired=false)] 
        public int ParallelStream { get; set; }

        /// <summary>
        /// Maximum recording time length in seconds
        /// </summary>
        [JsonProperty("pupmrts")]
        [DataMember(IsRequired=false)]
        public int MaxrecordingTimeSeconds { get; set; }
    }
}
