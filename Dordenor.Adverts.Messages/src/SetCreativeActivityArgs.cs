/*
 * Switches one creative, found by its creative id and campaign id, on or off.
 */
namespace Dordenor.Adverts.Messages
{
	public class SetCreativeActivityArgs
	{
		public string CreativeId { get; set; }

		public string CampaignId { get; set; }

		public bool IsActive { get; set; }
	}
}
