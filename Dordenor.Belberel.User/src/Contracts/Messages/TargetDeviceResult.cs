namespace Dordenor.Belberel.User.Contracts.Messages
{
    /// <summary>
    /// Obiekt definujący aktualnie przypisane do użytkownika urządzenie i jego indetyfikatory
    /// </summary>
    public class TargetDeviceResult
    {
        /// <summary>
        /// Identyfikator urządzenia w bazie danych
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// Unikalny identyfikator urządzenia
        /// </summary>
        public string DeviceKey { get; set; }

        /// <summary>
        /// Identyfikator użytkownika w bazie danych
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Token do wysyłania powiadomień na serwerze FCM Google (dla platformy Android) lub Apple APNS (dla platformy iOS)
        /// </summary>
        public string PushToken { get; set; }

        /// <summary>
        /// Identyfikator platformy w bazie danych
        /// </summary>
        public int? PlatformId { get; set; }
    }
}
