/*
 * Asks for products by platform codename, through the IPlatformArgs contract.
 */
namespace Dordenor.Video.Contracts.Messages
{
	public class GetProductsArgs : IPlatformArgs
	{
		public string PlatformCodename { get; set; }
	}
}
