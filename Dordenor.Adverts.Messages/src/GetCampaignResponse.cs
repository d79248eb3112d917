/*
 * Returns the fetched campaign, including its creatives, with the shared response fields.
 */
namespace Dordenor.Adverts.Messages
{
	public class GetCampaignResponse : Common.ServiceResponse
	{
		public CampaignResult Campaign { get; set; }
	}
}
