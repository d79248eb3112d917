/*
 * The same two-level string lookup as the forgot-password URLs, here for join-us links; both
 * dictionary properties start empty.
 */
using System.Collections.Generic;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class JoinUsPlatformUrls
    {
        public Dictionary<string, MultilanguageJoinUsUrl> JoinUsPlatformUrl { get; set; } = new Dictionary<string, MultilanguageJoinUsUrl>();
    }

    public class MultilanguageJoinUsUrl
    {
        public Dictionary<string, string> JoinUsLanguageUrl { get; set; } = new Dictionary<string, string>();
    }
}
