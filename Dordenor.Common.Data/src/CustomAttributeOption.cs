namespace Dordenor.Common.Data
{
	using Dordenor.Common.Data.Storage;

	/// <summary>
	/// Predodredjena vrednost koju je moguce uzeti za neke attribute, puni tip
	/// </summary>
	public class CustomAttributeOption
	{
		/// <summary>
		/// Resurs koji sadrzi opis ove vrednosti
		/// </summary>
		public string DescriptionKey { get; set; }

		/// <summary>
		/// Vrednost sa kojom je moguce popuniti dati attribut
		/// </summary>
		public object Value { get; set; }
	}
}
