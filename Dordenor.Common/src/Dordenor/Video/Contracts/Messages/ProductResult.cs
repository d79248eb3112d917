/*
 * One product on sale: its codename, display name, Svod or Tvod kind, and Price in Currency.
 */
namespace Dordenor.Video.Contracts.Messages
{
	public class ProductResult
	{
		public string Codename { get; set; }

		public string Name { get; set; }

		public ProductType ProductType { get; set; }

		public decimal Price { get; set; }

		/// <summary>
		/// ISO 4217 code, e.g. "PLN".
		/// </summary>
		public string Currency { get; set; }
	}
}
