using System.Collections.Generic;

namespace Dordenor.Common.Messages
{
	/// <summary>
	/// The list of configuration keys whose settings are asked for.
	/// </summary>
	public class GetSettingsArgs
	{
		public List<string> Keys { get; set; }
	}
}
