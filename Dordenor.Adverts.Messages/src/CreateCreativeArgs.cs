/*
 * Input for adding a creative to the campaign named by CampaignId, with its media, click target,
 * play duration, schedule, cost and delivery goal.
 */
using System;


namespace Dordenor.Adverts.Messages
{
	public class CreateCreativeArgs
	{
		public string Name { get; set; }
		
		public string CampaignId { get; set; }

		public TimeSpan Duration { get; set; }
		
		public int? SkipAfterSeconds { get; set; }

		public string ClickUrl { get; set; }

		public string MediaUrl { get; set; }

		public int MediaId { get; set; }

		/// <summary>
		/// Unlike the campaign's times, these dates are not nullable, so an unset value is the
		/// default date.
		/// </summary>
		public DateTimeOffset StartDate { get; set; }

		public DateTimeOffset EndDate { get; set; }

		public decimal Cost { get; set; }
		
		public int Goal { get; set; }

		/// <summary>
		/// Says whether the Goal number counts impressions or clicks.
		/// </summary>
		public CreativeGoalType GoalType { get; set; }

		public int? Capping { get; set; }
	}
}
