/*
 * Request for a list of adverts that names the content by codename and an optional numeric id,
 * along with the platform and the user token.
 */
using Dordenor.Video.Contracts;

namespace Dordenor.Video.Adverts.Messages
{
    public class GetAdvertsArgs : IPlatformArgs, IUserArgs
    {
        public string ContentCodename { get; set; }

        public int? ContentId { get; set; }

        public string PlatformCodename { get; set; }

        public string Token { get; set; }
    }
}
