using System.Threading.Tasks;
using Dordenor.Belberel.User.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// The user's parental PIN on the server.
	/// </summary>
	public interface IUserPinCodeApiService
	{
		Task<ApiResponseWrapper<UpdateUserPinCodeResponse>> UpdateUserPinCodeAsync(UpdateUserPinCodeArgs args);
	}
}
