// Stand-in for the platform's HTTP API backend: sign-in and the user's parental PIN.
using System;
using System.Linq;
using Dordenor.Belberel.User.Contracts;
using Dordenor.Belberel.User.Contracts.Messages;
using Dordenor.Belberel.User.Messages;
using Dordenor.Common;
using Dordenor.Common.Data.Contracts;

namespace ApiServer
{
    public class UserService : IUserPinCodeService, IInternalAuthenticationService
    {
        public const string FacebookMethod = "Facebook";
        private readonly ApiData data;

        public UserService(ApiData data)
        {
            this.data = data;
        }

        /// <summary>
        /// Login and Password, or for the "Facebook" method the Facebook token in Password.
        /// </summary>
        public InternalAuthenticationResponse Login(InternalAuthenticationArgs args)
        {
            UserData user = string.Equals(args.AuthenticationMethodCodename, FacebookMethod, StringComparison.OrdinalIgnoreCase)
                ? data.Users.FirstOrDefault(u => u.FacebookToken != null && u.FacebookToken == args.Password)
                : data.Users.FirstOrDefault(u => string.Equals(u.Login, args.Login, StringComparison.OrdinalIgnoreCase) && u.Password == args.Password);
            return user == null
                ? new InternalAuthenticationResponse()
                : new InternalAuthenticationResponse { IsAuthenticated = true, TokenValue = user.Token, TokenExpirationTime = DateTimeOffset.UtcNow.AddDays(1) };
        }

        public ValidateUserPinCodeResponse ValidateUserPinCode(ValidateUserPinCodeArgs args)
        {
            lock (data)
            {
                UserData user = FindUser(args.Token);
                return user == null
                    ? Denied<ValidateUserPinCodeResponse>()
                    : new ValidateUserPinCodeResponse { IsCorrectedPinCode = user.Pin != null && user.Pin == args.Pin };
            }
        }

        public SetUserPinCodeResponse SetUserPinCode(SetUserPinCodeArgs args)
        {
            lock (data)
            {
                UserData user = FindUser(args.Token);
                if (user == null)
                    return Denied<SetUserPinCodeResponse>();
                if (user.Pin != null)
                    return new ServiceError<SetUserPinCodeResponse>(new SetUserPinCodeResponse()).PinIsAlreadySet("A PIN is already set.");
                if (!IsWellFormed(args.Pin))
                    return new ServiceError<SetUserPinCodeResponse>(new SetUserPinCodeResponse()).PinIsNotValid("A PIN has 4 digits.");
                user.Pin = args.Pin;
                return new SetUserPinCodeResponse();
            }
        }

        /// <summary>
        /// The old PIN must be the user's PIN and the new one well formed.
        /// </summary>
        public UpdateUserPinCodeResponse UpdateUserPinCode(UpdateUserPinCodeArgs args)
        {
            lock (data)
            {
                UserData user = FindUser(args.Token);
                if (user == null)
                    return Denied<UpdateUserPinCodeResponse>();
                if (user.Pin == null || user.Pin != args.OldPin)
                    return new ServiceError<UpdateUserPinCodeResponse>(new UpdateUserPinCodeResponse()).PinIsNotValid("The old PIN is wrong.");
                if (!IsWellFormed(args.NewPin))
                    return new ServiceError<UpdateUserPinCodeResponse>(new UpdateUserPinCodeResponse()).PinIsNotValid("A PIN has 4 digits.");
                user.Pin = args.NewPin;
                return new UpdateUserPinCodeResponse();
            }
        }

        private UserData FindUser(string token) => token == null ? null : data.Users.FirstOrDefault(u => u.Token == token);

        private static bool IsWellFormed(string pin) => pin != null && pin.Length == 4 && pin.All(char.IsDigit);

        private static T Denied<T>() where T : ServiceResponse, new()
        {
            return new ServiceError<T>(new T()).EntityAccessDenied("The session token is not valid.");
        }
    }
}
