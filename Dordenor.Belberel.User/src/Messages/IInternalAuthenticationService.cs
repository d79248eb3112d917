namespace Dordenor.Belberel.User.Messages
{
    /// <summary>
    /// Провайдер сервиса авторизации пользователя
    /// </summary>
    public interface IInternalAuthenticationService
    {
        /// <summary>
        /// Checks the supplied credentials and returns IsAuthenticated together with a time-limited
        /// token.
        /// </summary>
        InternalAuthenticationResponse Login(InternalAuthenticationArgs args);
    }
}
