using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// The default rule: the singular for one, the first plural for any other count.
	/// </summary>
	public class PluralTextService : IPluralTextService
	{
		public string PluralizeText(int number, string singular, params string[] plurals)
		{
			return number == 1 || number == -1 || plurals.Length == 0 ? singular : plurals[0];
		}
	}
}
