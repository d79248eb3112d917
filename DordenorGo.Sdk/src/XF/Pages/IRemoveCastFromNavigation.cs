namespace DordenorGo.Sdk.XF.Pages
{
	/// <summary>
	/// Pages whose navigation bar shows no Cast button.
	/// </summary>
	public interface IRemoveCastFromNavigation
	{
	}
}
