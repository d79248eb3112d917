namespace DordenorGo.Sdk.XF.Services
{
	/// <summary>
	/// The tab icon of each main page.
	/// </summary>
	public interface IMainPageIconService
	{
		string GetIconPath(string mainPageCodename);
	}
}
