/*
 * Holds the app's settings and publishes API host changes. UpdateApiHost stores the new host and
 * then pushes it to HostChanged subscribers, while setting ApiHost directly notifies nobody.
 */
using System;
using System.Reactive.Subjects;
using Dordenor.Sdk.Abstractions.Definitions;

namespace Dordenor.Sdk.Abstractions.Data
{
    public class AppSettings : IAppSettings
    {
        private readonly Subject<string> hostChanged = new Subject<string>();

        public string ApiHost { get; set; }

        public string ApiVersion { get; set; }

        public string[] AppConfigurationKeys { get; set; }

        public string AppName { get; set; }

        public string AppVersion { get; set; }

        public string CapSecretKey { get; set; }

        public string CastAppId { get; set; }

        public string Dsn { get; set; }

        public string Environment { get; set; }

        public string ForceCultureInfoLanguage { get; set; }

        public string DefaultCultureInfoLanguage { get; set; }

        public string OneSignalAppId { get; set; }

        public IObservable<string> HostChanged => hostChanged;

        public void UpdateApiHost(string apiHost)
        {
            ApiHost = apiHost;
            // Emits only after ApiHost is set, so a subscriber that reads ApiHost sees the new
            // value; a Subject delivers to current subscribers only and replays nothing to later
            // ones.
            hostChanged.OnNext(apiHost);
        }
    }
}
