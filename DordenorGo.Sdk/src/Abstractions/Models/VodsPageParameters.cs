namespace DordenorGo.Sdk.Abstractions.Models
{
	/// <summary>
	/// A VOD page shows the collection CollectionCodename in tiles of LayoutKind.
	/// </summary>
	public class VodsPageParameters : PageParameters
	{
		public VodsPageParameters(string codename)
			: base(codename)
		{
		}

		public string LayoutKind { get; set; }

		public string CollectionCodename { get; set; }
	}
}
