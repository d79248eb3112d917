/*
 * Selects which event a creative's Goal number counts: impressions or clicks.
 */
namespace Dordenor.Adverts.Messages
{
	public enum CreativeGoalType
	{
		Impressions = 1,
		Clicks = 2,
	}
}
