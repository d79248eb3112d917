/*
 * Holds the read models shared by campaign and creative responses: a campaign with its nested list
 * of creatives, and a creative with its settings, active flag and counters.
 */
using System;
using System.Collections.Generic;


namespace Dordenor.Adverts.Messages
{
	public class CampaignResult
	{
		public string Name { get; set; }
		public string Id { get; set; }
		public DateTimeOffset? StartTime { get; set; }
		public DateTimeOffset? EndTime { get; set; }
		public List<CreativeResult> Creatives { get; set; }
	}

	public class CreativeResult
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string ClickUrl { get; set; }
		public TimeSpan Duration { get; set; }
		public bool IsActive { get; set; }
		public string MediaUrl { get; set; }
		public int MediaId { get; set; }
		public DateTimeOffset StartDate { get; set; }
		public DateTimeOffset EndDate { get; set; }
		public decimal Cost { get; set; }
		public int Goal { get; set; }
		public CreativeGoalType GoalType { get; set; }
		public int? Capping { get; set; }
		/// <summary>
		/// Both counters are nullable, so a creative can be returned with no counts at all, which
		/// is different from a count of zero.
		/// </summary>
		public int? Impressions { get; set; }
		public int? Clicks { get; set; }
	}
}
