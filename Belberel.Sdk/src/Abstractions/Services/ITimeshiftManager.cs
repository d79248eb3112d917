namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// Timeshift of live assets.
	/// </summary>
	public interface ITimeshiftManager
	{
	}
}
