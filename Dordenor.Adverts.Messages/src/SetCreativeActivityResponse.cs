/*
 * Carries only the shared response fields; no payload is returned.
 */
namespace Dordenor.Adverts.Messages
{
	public class SetCreativeActivityResponse : Common.ServiceResponse
	{
	}
}
