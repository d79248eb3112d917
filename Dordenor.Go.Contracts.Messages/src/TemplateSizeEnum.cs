/*
 * Three template sizes with explicit values 3, 5 and 7, which Json.NET writes and reads as names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dordenor.Go.Contracts.Messages
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TemplateSizeEnum
    {
        Small = 3,
        Medium = 5,
        Large = 7
    }
}
