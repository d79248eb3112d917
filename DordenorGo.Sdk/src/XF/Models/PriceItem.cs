namespace DordenorGo.Sdk.XF.Models
{
	/// <summary>
	/// A product as the price list shows it: its name and its formatted price.
	/// </summary>
	public class PriceItem
	{
		public string Name { get; set; }

		public string Price { get; set; }
	}
}
