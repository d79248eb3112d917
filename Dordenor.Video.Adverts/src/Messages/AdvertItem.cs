/*
 * One advert: its URL and type, placed in playback either by seconds or by a percentage.
 */
namespace Dordenor.Video.Adverts.Messages
{
    public class AdvertItem
    {
        public string Url { get; set; }

        public string AdvertType { get; set; }

        public int? TimeSeconds { get; set; }

        public int? TimePercentage { get; set; }
    }
}
