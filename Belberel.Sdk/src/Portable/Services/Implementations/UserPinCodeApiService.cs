/*
 * Posts a PIN-code change to User/UpdateUserPinCode with the arguments as given, and returns the
 * HTTP client's wrapped answer unchanged; checking the result is left to the caller.
 */
using System.Threading.Tasks;
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Belberel.User.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	public class UserPinCodeApiService : IUserPinCodeApiService
	{
		private readonly IHttpClientService httpClientService;

		public UserPinCodeApiService(IHttpClientService httpClientService)
		{
			this.httpClientService = httpClientService;
		}

		public Task<ApiResponseWrapper<UpdateUserPinCodeResponse>> UpdateUserPinCodeAsync(UpdateUserPinCodeArgs args)
		{
			return httpClientService.DoPostAsync<UpdateUserPinCodeArgs, UpdateUserPinCodeResponse>(new ApiRequestData<UpdateUserPinCodeArgs> { Endpoint = "User/UpdateUserPinCode", Args = args });
		}
	}
}
