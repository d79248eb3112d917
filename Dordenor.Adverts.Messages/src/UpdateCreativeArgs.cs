/*
 * Input for updating a creative: it repeats every field of CreateCreativeArgs and adds the
 * CreativeId to target and an IsActive flag.
 */
using System;


namespace Dordenor.Adverts.Messages
{
	public class UpdateCreativeArgs
	{
		public string CreativeId { get; set; }

		public string Name { get; set; }

		public string CampaignId { get; set; }

		public TimeSpan Duration { get; set; }

		public int? SkipAfterSeconds { get; set; }

		public string ClickUrl { get; set; }

		public string MediaUrl { get; set; }

		public int MediaId { get; set; }

		/// <summary>
		/// The flag is not nullable, so every update sends an active state, and an unset flag is
		/// sent as false.
		/// </summary>
		public bool IsActive { get; set; }

		public DateTimeOffset StartDate { get; set; }

		public DateTimeOffset EndDate { get; set; }

		public decimal Cost { get; set; }
		
		public int Goal { get; set; }

		public CreativeGoalType GoalType { get; set; }

		public int? Capping { get; set; }
	}
}
