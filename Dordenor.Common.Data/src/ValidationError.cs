namespace Dordenor.Common.Data
{
	/// <summary>
	/// Name points at the attribute that failed validation.
	/// </summary>
	public class ValidationError
	{
		public string Name { get; set; }

		/// <summary>
		/// Resource koji sadrzi poruku koja opisuje gresku
		/// </summary>
		public string DescriptionKey { get; set; }
	}
}
