/*
 * Request for VMAP XML that names the content and platform by codename and includes the user
 * token, through the platform and user argument contracts.
 */
using Dordenor.Video.Contracts;

namespace Dordenor.Video.Adverts.Messages
{
    public class GetVmapArgs : IPlatformArgs, IUserArgs
    {
        public string ContentCodename { get; set; }

        public string PlatformCodename { get; set; }

        public string Token { get; set; }
    }
}
