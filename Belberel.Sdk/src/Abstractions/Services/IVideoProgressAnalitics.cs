namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// Reports how far the user watched.
	/// </summary>
	public interface IVideoProgressAnalitics
	{
	}
}
