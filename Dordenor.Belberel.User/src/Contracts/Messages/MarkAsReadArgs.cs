/*
 * Request to mark the listed message ids as read, identified by platform codename and token.
 */
using System.Collections.Generic;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class MarkAsReadArgs
    {
        public string PlatformCodename { get; set; }

        public string Token { get; set; }

        public List<int> MessagesIds { get; set; }
    }
}
