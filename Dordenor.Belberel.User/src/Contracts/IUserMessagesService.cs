using Dordenor.Belberel.User.Contracts.Messages;

namespace Dordenor.Belberel.User.Contracts
{
    /// <summary>
    /// Token-based message operations. IInternalUserMessagesService extends this with overloads
    /// keyed by user id.
    /// </summary>
    public interface IUserMessagesService
    {
        /// <summary>
        /// Pobranie listy komunikatów dla danego użytkownika.
        /// </summary>
        /// <param name="args">Argumenty wyszukania komunikatów.</param>
        /// <returns>Odpowiedź zawierająca listę komunikatów.</returns>
        GetUserMessagesResponse GetUserMessages(GetUserMessagesArgs args);

        /// <summary>
        /// Oznaczenie komunikatów jako przeczytane.
        /// </summary>
        /// <param name="args">Argumenty operacji.</param>
        /// <returns>Odpowiedź.</returns>
        MarkAsReadResponse MarkAsRead(MarkAsReadArgs args);
    }
}
