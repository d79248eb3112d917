/*
 * Names the kinds of section a message can carry; Json.NET writes and reads them as member names
 * rather than numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dordenor.Go.Contracts.Messages
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SectionType
    {
        /// <summary>
        /// Numbering starts at 1, so a zero value matches no member.
        /// </summary>
        List = 1,
        Slot = 2,
        NowOnTv = 3,
        ContinueWatching = 4,
        MyTvods = 5,
        Favourites = 6,
        MySvods = 7,
        MyRecordings = 8,
        MyRecordedRecordings = 9,
        MyScheduledRecordings = 10,
        MySvodProducts = 11
    }
}
