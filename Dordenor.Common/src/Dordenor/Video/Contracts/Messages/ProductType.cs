/*
 * The two product kinds a ProductResult can carry, Svod and Tvod.
 */
namespace Dordenor.Video.Contracts.Messages
{
	public enum ProductType
	{
		Svod,
		Tvod
	}
}
