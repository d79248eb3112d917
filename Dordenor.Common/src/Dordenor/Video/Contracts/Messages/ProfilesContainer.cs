/*
 * Container type for profiles; it declares no members of its own.
 */
namespace Dordenor.Video.Contracts.Messages
{
	public class ProfilesContainer
	{
	}
}
