/*
 * Result type for reordering; it adds nothing to ServiceResultBase.
 */
namespace Dordenor.Common.Data.Contracts.Messages
{
	using Dordenor.Common.Contracts;

	public class SetOrderResult : ServiceResultBase
	{
		public SetOrderResult()
		{
		}
	}
}
