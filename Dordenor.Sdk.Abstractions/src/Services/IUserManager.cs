/*
 * User session: log in, log in again, register, log out, load the profile and change the password,
 * with observable streams for registration, profile readiness and user state changes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Video.Contracts.Messages;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IUserManager
    {
        bool IsLoggedIn { get; }

        UserInfo UserInfo { get; set; }

        GetProfileResponse UserProfile { get; set; }

        IObservable<RegisterResponse> WhenRegistrationCompleted { get; }

        IObservable<ProfilesContainer> WhenUserProfileReady { get; }

        IObservable<UserInfo> WhenUserStateChanged { get; }

        /// <summary>
        /// saveCredentials is a flag for keeping the credentials, and additionalInfo carries extra
        /// string pairs.
        /// </summary>
        Task<bool> AuthenticateAsync(
            string login,
            string password,
            IDictionary<string, string> additionalInfo,
            bool saveCredentials);

        Task GetUserProfileAsync();

        Task<bool> LogInAgainAsync();

        Task LogoutAsync();

        /// <summary>
        /// Sex and birthdate are optional, and agreements map string keys to bool flags.
        /// </summary>
        Task<bool> RegisterAsync(
            string email,
            string password,
            IDictionary<string, bool> agreements,
            UserSex? userSex = null,
            DateTimeOffset? birthdate = null);

        Task UpdateUserPasswordAsync(string password);

        /// <summary>
        /// Handle user's session has expired
        /// </summary>
        void HandleExpiredSession();
    }
}
