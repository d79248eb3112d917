using Dordenor.Common;

namespace Dordenor.Belberel.User.Messages
{
    /// <summary>
    /// Informacje potwierdzające weryfikację użytkownika
    /// </summary>
    public class InternalAuthenticationResponse : ServiceResponse
    {
        /// <summary>
        /// Flaga inforamcyjna, czy użytkownik zweryfikowany
        /// </summary>
        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// Tokena czasowy - mimo że w typie string to ma zakodowany numer id
        /// </summary>
        public string TokenValue { get; set; }

        /// <summary>
        /// Expiry of TokenValue. DateTimeOffset keeps the offset so the moment is unambiguous
        /// across time zones.
        /// </summary>
        public System.DateTimeOffset TokenExpirationTime { get; set; }
    }
}
