/*
 * The two values a user's sex can take, Male and Female.
 */
namespace Dordenor.Video.Contracts.Messages
{
	public enum UserSex
	{
		Male,
		Female
	}
}
