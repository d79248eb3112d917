/*
 * Fills the SDK app settings in its constructor with this app's API host and version, name,
 * version number, environment and service keys, and leaves the configuration key list empty.
 */
using Dordenor.Sdk.Abstractions.Data;

namespace TalveVia.Mobile
{
    /// <summary>
    /// Operator settings picked up by the SDK. DefaultCultureInfoLanguage "en" matches
    /// TalveViaEnglishCurrencyConfiguration.Culture.
    /// </summary>
    public class TalveViaAppSettings : AppSettings
    {
        public TalveViaAppSettings()
        {
            ApiHost = "https://api.talvevia.example/";
            ApiVersion = "v1";
            // An empty array rather than null, so code that enumerates the keys sees none.
            AppConfigurationKeys = new string[] { };
            AppName = "TalveVia";
            AppVersion = "1.0.14.99";
            CapSecretKey = "YOUR_CAP_SECRET_KEY";
            CastAppId = "YOUR_CAST_APP_ID";
            DefaultCultureInfoLanguage = "en";
            Dsn = "YOUR_SENTRY_DSN";
            Environment = "prod";
            OneSignalAppId = "YOUR_ONESIGNAL_APP_ID";
        }
    }
}
