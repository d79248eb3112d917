/*
 * Locates one creative by campaign id and creative id.
 */
namespace Dordenor.Adverts.Messages
{
	public class GetCreativeArgs
	{
		public string CampaignId { get; set; }

		public string CreativeId { get; set; }
	}
}
