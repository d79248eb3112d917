/*
 * Request that records one interaction, named by a string type, against an advert id.
 */
namespace Dordenor.Video.Adverts.Messages
{
    public class TrackAdArgs
    {
        public int AdvertId { get; set; }

        public string InteractionType { get; set; }
    }
}
