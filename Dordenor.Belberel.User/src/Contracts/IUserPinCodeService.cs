using Dordenor.Belberel.User.Contracts.Messages;

namespace Dordenor.Belberel.User.Contracts
{
    /// <summary>
    /// Serwis obsługi PIN użytkownika
    /// </summary>
    public interface IUserPinCodeService
    {
        /// <summary>
        /// Metoda weryfikuje Pin użytkownika
        /// </summary>
        /// <param name="args">Pin użytkownika</param>
        ValidateUserPinCodeResponse ValidateUserPinCode(ValidateUserPinCodeArgs args);

        /// <summary>
        /// Metoda ustawia nowy PIN użytkownika
        /// </summary>
        /// <param name="args">Nowy PIN użytkownika</param>
        SetUserPinCodeResponse SetUserPinCode(SetUserPinCodeArgs args);

        /// <summary>
        /// Metoda zmienia PIN użytkownika
        /// </summary>
        /// <param name="args">Stary i nowy PIN użytkownika</param>
        UpdateUserPinCodeResponse UpdateUserPinCode(UpdateUserPinCodeArgs args);
    }
}
