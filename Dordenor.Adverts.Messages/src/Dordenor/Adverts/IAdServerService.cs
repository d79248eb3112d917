/*
 * Defines the ad server operations as request and response pairs: each method takes one args
 * object and returns its own ServiceResponse subtype. It covers initialization, creating and
 * reading campaigns, and creating, reading, updating, activating, deleting and reading statistics
 * for creatives.
 */
using Dordenor.Adverts.Messages;


namespace Dordenor.Adverts
{
	public interface IAdServerService
	{
		InitializeResponse Initialize(InitializeArgs args);

		CreateCampaignResponse CreateCampaign(CreateCampaignArgs args);

		GetCampaignResponse GetCampaign(GetCampaignArgs args);

		CreateCreativeResponse CreateCreative(CreateCreativeArgs args);

		SetCreativeActivityResponse SetCreativeActivity(SetCreativeActivityArgs args);

		GetCreativeResponse GetCreative(GetCreativeArgs args);

		GetCreativeStatsResponse GetCreativeStats(GetCreativeStatsArgs args);

		UpdateCreativeResponse UpdateCreative(UpdateCreativeArgs args);

		DeleteCreativeResponse DeleteCreative(DeleteCreativeArgs args);
	}
}
