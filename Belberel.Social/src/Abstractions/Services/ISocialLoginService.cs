using System.Threading.Tasks;

namespace Belberel.Social.Abstractions.Services
{
	/// <summary>
	/// Sign-in through a social service, registered keyed by the service's name (e.g. "Facebook").
	/// </summary>
	public interface ISocialLoginService
	{
		Task<bool> LogoutAsync();
	}
}
