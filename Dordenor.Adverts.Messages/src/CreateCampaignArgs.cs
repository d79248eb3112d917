/*
 * Input for creating a campaign: a name plus optional start and end times.
 */
using System;


namespace Dordenor.Adverts.Messages
{
	public class CreateCampaignArgs
	{
		public string Name { get; set; }
		public DateTimeOffset? StartTime { get; set; }
		public DateTimeOffset? EndTime { get; set; }
	}
}
