/*
 * Result of creating a campaign, carrying the new campaign alongside the shared response fields.
 */
namespace Dordenor.Adverts.Messages
{
	public class CreateCampaignResponse : Common.ServiceResponse
	{
		public CampaignResult Campaign { get; set; }
	}
}
