/*
 * Nested string-keyed lookup of forgot-password URLs: the outer dictionary maps a key to a
 * per-language dictionary of URL strings, and both start empty rather than null.
 */
using System.Collections.Generic;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class ForgotPasswordPlatformUrls
    {
        public Dictionary<string, MultilanguageForgotPasswordUrl> ForgotPasswordPlatformUrl { get; set; } = new Dictionary<string, MultilanguageForgotPasswordUrl>();
    }

    public class MultilanguageForgotPasswordUrl
    {
        public Dictionary<string, string> ForgotPasswordLanguageUrl { get; set; } = new Dictionary<string, string>();
    }
}
