namespace Dordenor.Common.Data.Contracts.Messages
{
	/// <summary>
	/// Story this way as an order pair, Key - is reordered item ID, Position - is new order position
	/// </summary>
	public class OrderPair
	{
		/// <summary>
		/// Key is the id of the reordered item, Position its new place.
		/// </summary>
		public int Key { get; set; }

		public int Position { get; set; }
	}
}
