/*
 * Carries only the shared response fields; deletion returns no payload.
 */
namespace Dordenor.Adverts.Messages
{
	public class DeleteCreativeResponse : Common.ServiceResponse
	{
	}
}
