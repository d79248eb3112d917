namespace DordenorGo.Sdk.XF.Models.Services
{
	/// <summary>
	/// The rail a banner belongs to: the key of its IBannerDataService.
	/// </summary>
	public enum BannerDataServiceType
	{
		Main,
		Prg,
		Vod
	}
}
