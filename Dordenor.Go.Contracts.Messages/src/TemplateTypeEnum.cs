/*
 * Template layouts, written to JSON as names; values are implicit, so List is 0 and the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dordenor.Go.Contracts.Messages
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TemplateTypeEnum
    {
        List,
        Mosaic,
        NowOnTv
    }
}
