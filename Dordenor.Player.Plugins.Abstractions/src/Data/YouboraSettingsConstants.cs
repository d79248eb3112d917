/*
 * Collects the option, section and key names used for Youbora settings, all as public static
 * strings.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public static class YouboraSettingsConstants
    {
        public static string AccountCode = "accountCode";
        public static string Username = "username";
        public static string HttpSecure = "httpSecure";
        public static string ParseHLS = "parseHLS";

        /// <summary>
        /// Media, Properties, Network, Ads and ExtraParams name groups, while the entries below
        /// them name individual values.
        /// </summary>
        public static string Media = "media";
        public static string Properties = "properties";
        public static string Network = "network";
        public static string Ads = "ads";
        public static string ExtraParams = "extraParams";

        public static string Title = "title";
        public static string Duration = "duration";
        public static string AdsExpected = "adsExpected";
        public static string Campaign = "campaign";
        /// <summary>
        /// Category and Program map to the generic keys param1 and param2, not to their own names.
        /// </summary>
        public static string Category = "param1";
        public static string IsLive = "isLive";
        public static string Title2 = "title2";
        public static string Program = "param2";
    }
}
