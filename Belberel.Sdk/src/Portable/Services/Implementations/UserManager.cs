/*
 * Keeps the signed-in state as a token in ITokenManager plus an in-memory UserInfo, and announces
 * each change on WhenUserStateChanged. It sends a new UserInfo after a successful login and null
 * after a logout or an expired session. Credentials can be kept in memory so that LogInAgainAsync
 * can repeat the last login. Profiles, registration and password changes throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Dordenor.Belberel.User.Messages;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Video.Contracts.Messages;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Signs in through the API's User/Login: with login and password, or with a social service's
	/// token (additional info "Service" and "{Service}Token", e.g. "Facebook" and "FacebookToken").
	/// The session token is kept in ITokenManager.
	/// </summary>
	public class UserManager : IUserManager
	{
		private const string ServiceKey = "Service";
		private readonly IHttpClientService httpClientService;
		private readonly ITokenManager tokenManager;
		private readonly IDevicePlatform devicePlatform;
		private readonly Subject<UserInfo> whenUserStateChanged = new Subject<UserInfo>();
		/// <summary>
		/// Null when nothing is saved; otherwise it holds the arguments exactly as they were passed
		/// to AuthenticateAsync, so a social login is repeated with the same token.
		/// </summary>
		private (string Login, string Password, IDictionary<string, string> AdditionalInfo)? savedCredentials;

		public UserManager(IHttpClientService httpClientService, ITokenManager tokenManager, IDevicePlatform devicePlatform)
		{
			this.httpClientService = httpClientService;
			this.tokenManager = tokenManager;
			this.devicePlatform = devicePlatform;
		}

		/// <summary>
		/// Depends only on the token manager's view of the token, not on UserInfo.
		/// </summary>
		public bool IsLoggedIn => tokenManager.TokenValidity == TokenValidity.Valid;

		public UserInfo UserInfo { get; set; }

		public GetProfileResponse UserProfile { get; set; }

		public IObservable<RegisterResponse> WhenRegistrationCompleted { get; } = new Subject<RegisterResponse>();

		public IObservable<ProfilesContainer> WhenUserProfileReady { get; } = new Subject<ProfilesContainer>();

		public IObservable<UserInfo> WhenUserStateChanged => whenUserStateChanged;

		/// <summary>
		/// The social service the user signed in with ("Facebook"); null for login and password.
		/// </summary>
		public string LoginService { get; private set; }

		public async Task<bool> AuthenticateAsync(string login, string password, IDictionary<string, string> additionalInfo, bool saveCredentials)
		{
			var args = new InternalAuthenticationArgs { Login = login, Password = password, PlatformCodename = devicePlatform.PlatformCodename };
			string service = null;
			if (additionalInfo != null && additionalInfo.TryGetValue(ServiceKey, out service))
			{
				args.AuthenticationMethodCodename = service;
				// For a social login the service token takes the place of the password. With
				// Service = "Facebook" and FacebookToken = "abc", the request carries
				// AuthenticationMethodCodename "Facebook" and Password "abc"; without a
				// FacebookToken entry, Password is null.
				args.Password = additionalInfo.TryGetValue(service + "Token", out string serviceToken) ? serviceToken : null;
			}
			ApiResponseWrapper<InternalAuthenticationResponse> response = await httpClientService.DoPostAsync<InternalAuthenticationArgs, InternalAuthenticationResponse>(
				new ApiRequestData<InternalAuthenticationArgs> { Endpoint = "User/Login", Args = args });
			// Any failure returns false before anything is changed, so the previous token, login
			// service and saved credentials stay as they were.
			if (response.IsResponseError || !response.Response.Result.IsSuccess || !response.Response.IsAuthenticated)
				return false;
			tokenManager.Token = response.Response.TokenValue;
			tokenManager.TokenExpirationTime = response.Response.TokenExpirationTime;
			LoginService = service;
			// Passing false clears any credentials saved by an earlier login.
			savedCredentials = saveCredentials ? (login, password, additionalInfo) : null;
			UserInfo = new UserInfo();
			whenUserStateChanged.OnNext(UserInfo);
			return true;
		}

		public Task<bool> LogInAgainAsync()
		{
			// The positional pattern matches only when a value is saved, and passing true keeps
			// the credentials saved after the repeat.
			return savedCredentials is var (login, password, additionalInfo)
				? AuthenticateAsync(login, password, additionalInfo, true)
				: Task.FromResult(false);
		}

		public virtual Task LogoutAsync()
		{
			savedCredentials = null;
			LoginService = null;
			HandleExpiredSession();
			return Task.CompletedTask;
		}

		/// <summary>
		/// Clears the session but not savedCredentials or LoginService, so LogInAgainAsync can
		/// still sign the user back in afterwards; LogoutAsync clears those two before calling
		/// this.
		/// </summary>
		public void HandleExpiredSession()
		{
			tokenManager.Token = null;
			tokenManager.TokenExpirationTime = null;
			UserInfo = null;
			UserProfile = null;
			whenUserStateChanged.OnNext(null);
		}

		/// <summary>
		/// These members are not async, so the exception is thrown at the call itself, not when a
		/// returned task is awaited.
		/// </summary>
		public Task GetUserProfileAsync() => throw new NotSupportedException("The API has no user profiles.");

		public Task<bool> RegisterAsync(string email, string password, IDictionary<string, bool> agreements, UserSex? userSex = null, DateTimeOffset? birthdate = null)
			=> throw new NotSupportedException("The API has no registration.");

		public Task UpdateUserPasswordAsync(string password) => throw new NotSupportedException("The API has no password change.");
	}
}
