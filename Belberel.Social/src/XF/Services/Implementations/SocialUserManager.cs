using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Belberel.Sdk.Portable.Services.Implementations;
using Belberel.Social.Abstractions.Services;
using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Social.XF.Services.Implementations
{
	/// <summary>
	/// Signing out a user who signed in with a social service also signs out of that service (the
	/// ISocialLoginService keyed by its name).
	/// </summary>
	public class SocialUserManager : UserManager
	{
		private readonly IIndex<string, ISocialLoginService> socialLoginServices;

		public SocialUserManager(IHttpClientService httpClientService, ITokenManager tokenManager, IDevicePlatform devicePlatform, IIndex<string, ISocialLoginService> socialLoginServices)
			: base(httpClientService, tokenManager, devicePlatform)
		{
			this.socialLoginServices = socialLoginServices;
		}

		public override async Task LogoutAsync()
		{
			if (LoginService != null && socialLoginServices.TryGetValue(LoginService, out ISocialLoginService socialLoginService))
				await socialLoginService.LogoutAsync();
			await base.LogoutAsync();
		}
	}
}
