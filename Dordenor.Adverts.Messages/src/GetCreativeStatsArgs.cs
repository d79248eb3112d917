/*
 * Requests statistics for one creative within the campaign, optionally bounded by From and To
 * times.
 */
using System;


namespace Dordenor.Adverts.Messages
{
	public class GetCreativeStatsArgs
	{
		public string CampaignId { get; set; }
		public string CreativeId { get; set; }
		public DateTimeOffset? From { get; set; }
		public DateTimeOffset? To { get; set; }
	}
}
