/*
 * Request that names the platform and the movie, both by codename, for an advert lookup.
 */
namespace Dordenor.Video.Adverts.Messages
{
    public class GetVideoAdvertsArgs
    {
        public string PlatformCodename { get; set; }

        public string MovieCodename { get; set; }
    }
}
