/*
 * Result of creating a creative, carrying the new creative's details.
 */
namespace Dordenor.Adverts.Messages
{
	public class CreateCreativeResponse : Common.ServiceResponse
	{
		public CreativeResult Creative { get; set; }
	}
}
