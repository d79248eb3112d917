namespace DordenorGo.Sdk.Abstractions.Models
{
	/// <summary>
	/// The navigation parameter of a page opened by codename.
	/// </summary>
	public class PageParameters
	{
		public PageParameters(string codename)
		{
			Codename = codename;
		}

		public string Codename { get; }
	}
}
