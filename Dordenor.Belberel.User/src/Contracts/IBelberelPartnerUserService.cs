using System.ServiceModel;

using Dordenor.Belberel.User.Contracts;
using Dordenor.Belberel.User.Contracts.Messages;

namespace Dordenor.Belberel.User.Contracts
{
    /// <summary>
    /// Interfejs wystawiany na zewnątrz przez BELBEREL - używany przez partnera do zarządzania produktami użytkownika.
    /// </summary>
    [ServiceContract(Namespace=Contracts.Constants.PartnerServiceNamespace)]
    public interface IBelberelPartnerUserService
    {
        /// <summary>
        /// Pobranie produktów użytkownika.
        /// </summary>
        /// <param name="uid"> Identyfikator użytkownika.</param>
        /// <returns>List definicji produktów użytkownika.</returns>
        [OperationContract]
        PartnerUserProductsResponse GetUserProducts(string uid);

        /// <summary>
        /// Pobranie informacji o użytkowniku.
        /// </summary>
        /// <param name="uid"> Identyfikator użytkownika.</param>
        /// <returns>Informacje o użytkowniku.</returns>
        [OperationContract]
        PartnerUserDataResponse GetUserData(string uid);

        /// <summary>
        /// Weryfikacja podanego pinu.
        /// </summary>
        /// <param name="uid">Identyfikator użytkownika.</param>
        /// <param name="pin">PIN użytkownika.</param>
        /// <returns>Informacja o tym, czy dany pin jest ustawiony.</returns>
        [OperationContract]
        PartnerServiceResponse ValidateUserPinCode(string uid, string pin);
    }
}
