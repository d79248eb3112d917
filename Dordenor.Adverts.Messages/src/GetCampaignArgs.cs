/*
 * Names the campaign to fetch by its id.
 */
namespace Dordenor.Adverts.Messages
{
	public class GetCampaignArgs
	{
		public string Id { get; set; }
	}
}
