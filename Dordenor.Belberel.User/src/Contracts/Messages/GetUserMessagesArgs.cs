/*
 * Request for a user's message list, identified by platform codename and token.
 */
namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class GetUserMessagesArgs
    {
        public string PlatformCodename { get; set; }

        public string Token { get; set; }

        public bool IncludeRead { get; set; }
    }
}
