namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Sends page views and events to an analytics backend.
    /// </summary>
    public interface IAnaliticsService
    {
        /// <summary>
        /// Wysyłanie requesta w celu informacji o wyświetleniu strony
        /// </summary>
        /// <param name="pageName">Nazwa strony</param>
        void SendView(string pageName);

        /// <summary>
        /// Wysyłanie requesta w celu informacji o wystąpieniu eventu
        /// </summary>
        /// <param name="eventCategory">Kategoria eventu</param>
        /// <param name="eventAction">Akcja eventu</param>
        /// <param name="eventLabel">Etykieta eventu</param>
        /// <param name="eventValue">Wartość eventu</param>
        void SendEvent(string eventCategory, string eventAction, string eventLabel = null, int? eventValue = null);

        /// <summary>
        /// Both lifetime flags must be set before tracking starts to take effect.
        /// </summary>
        bool AutoAppLifetimeTracking { get; set; }

        bool AutoAppLifetimeMonitoring { get; set; }

        /// <summary>
        /// Chooses the secure endpoint of the analytics backend.
        /// </summary>
        bool UseSecureEndPoint { get; set; }
    }
}
