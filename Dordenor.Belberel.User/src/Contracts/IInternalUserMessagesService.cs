using Dordenor.Belberel.User.Contracts.Messages;
using System.Collections.Generic;

namespace Dordenor.Belberel.User.Contracts
{
    /// <summary>
    /// Serwis udostępniający operacje wykorzystywane wewnątrz mechanizmu wysyłki powiadomień.
    /// </summary>
    public interface IInternalUserMessagesService : IUserMessagesService
    {
        /// <summary>
        /// Pobranie listy komunikatów.
        /// </summary>
        /// <param name="platformCodename">Kod platformy.</param>
        /// <param name="userId">Identyfikator użytkownika.</param>
        /// <param name="includeRead">Flaga informująca czy mają zostać pobrane komunikaty przeczytane</param>
        /// <returns>Odpowiedź zawierająca listę komunikatów.</returns>
        GetUserMessagesResponse GetUserMessages(string platformCodename, int userId, bool includeRead);

        /// <summary>
        /// Oznaczenie komunikatów jako przeczytane.
        /// </summary>
        /// <param name="userId">Identyfikator użytkownika.</param>
        /// <param name="messagesIds">Identyfikatory komunikatów.</param>
        /// <returns>Odpowiedź.</returns>
        MarkAsReadResponse MarkAsRead(int userId, List<int> messagesIds);

        /// <summary>
        /// Oznaczenie komunikatu jako nieprzeczytany.
        /// </summary>
        /// <param name="messageDefinitionId">Identyfikator definicji komunikatu.</param>
        /// <returns>Odpowiedź.</returns>
        MarkAsUnreadResponse MarkAsUnread(int messageDefinitionId);

        /// <summary>
        /// Wyczyszczenie cache w tabelach definicji komunikatów.
        /// </summary>
        void ClearMessageDefinitionCache();

        /// <summary>
        /// Wyczyszczenie cache w tabelach komunikatów użytkwonika.
        /// </summary>
        /// <param name="userId">Identyfikator użytkownika.</param>
        /// <param name="messageDefinitionId">Identyfikator definicji komunikatu.</param>
        void ClearUserMessageStatusCache(int userId, int messageDefinitionId);

        /// <summary>
        /// pobiera listę urządzeń oraz ich tokenów do wysyłania powiadomień
        /// </summary>
        List<TargetDeviceResult> GetMessageRecipients(int messageDefinitionId);
    }
}
