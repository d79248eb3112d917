/*
 * Marks request arguments that carry the user's Token with the call.
 */
namespace Dordenor.Video.Contracts
{
	public interface IUserArgs
	{
		string Token { get; set; }
	}
}
