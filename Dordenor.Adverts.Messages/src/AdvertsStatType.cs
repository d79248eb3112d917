/*
 * Tags each statistics entry as counting either impressions or clicks.
 */
namespace Dordenor.Adverts.Messages
{
	public enum AdvertsStatType
	{
		Impressions = 1,
		Clicks = 2,
	}
}
