/*
 * Names the time bucket used for creative statistics; hourly is the only unit.
 */
namespace Dordenor.Adverts.Messages
{
	public enum AdvertsStatTimeUnit
	{
		Hour = 1,
	}
}
