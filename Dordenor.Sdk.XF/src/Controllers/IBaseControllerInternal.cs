namespace Dordenor.Sdk.XF.Controllers
{
	/// <summary>
	/// The timer of a controller, driven by its page as it appears and disappears.
	/// </summary>
	internal interface IBaseControllerInternal
	{
		void InitializeTimer();

		void StartTimer();

		void StopTimer();
	}
}
