/*
 * Returns a creative's statistics as a list of timed counts, each tagged as impressions or clicks,
 * with TimeUnit giving the bucket size.
 */
using System;
using System.Collections.Generic;


namespace Dordenor.Adverts.Messages
{
	public class GetCreativeStatsResponse : Common.ServiceResponse
	{
		public AdvertsStatTimeUnit TimeUnit { get; set; }
		public List<AdvertStatItem> Stat { get; set; }
	}

	public class AdvertStatItem
	{
		public DateTimeOffset Time { get; set; }
		public int Count { get; set; }
		public AdvertsStatType Type { get; set; }
	}
}
