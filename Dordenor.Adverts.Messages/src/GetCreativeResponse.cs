/*
 * Returns one creative's details with the shared response fields.
 */
namespace Dordenor.Adverts.Messages
{
	public class GetCreativeResponse : Common.ServiceResponse
	{
		public CreativeResult Creative { get; set; }
	}
}
