/*
 * Application-wide settings: API endpoint, app identity, configuration keys, culture overrides and
 * host-change notifications.
 */
using System;

namespace Dordenor.Sdk.Abstractions.Definitions
{
    public interface IAppSettings
    {
        string ApiHost { get; set; }

        string ApiVersion { get; set; }

        string[] AppConfigurationKeys { get; set; }

        string AppName { get; set; }

        string AppVersion { get; set; }

        string CapSecretKey { get; set; }

        string Dsn { get; set; }

        string ForceCultureInfoLanguage { get; set; }

        string DefaultCultureInfoLanguage { get; set; }

        /// <summary>
        /// Exposed as an IObservable, so consumers can subscribe to it but cannot push values into
        /// it.
        /// </summary>
        IObservable<string> HostChanged { get; }

        void UpdateApiHost(string apiHost);
    }
}
