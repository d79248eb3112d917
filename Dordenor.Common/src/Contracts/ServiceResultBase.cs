namespace Dordenor.Common.Contracts
{
	/// <summary>
	/// A result that only reports success or errors.
	/// </summary>
	public class ServiceResultBase
	{
		public bool IsSuccess { get; set; } = true;
	}
}
