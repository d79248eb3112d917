/*
 * Settings keyed by configuration key, with values of any type, plus the inherited Result.
 */
using System.Collections.Generic;

namespace Dordenor.Common.Messages
{
	public class GetSettingsResponse : ServiceResponse
	{
		public Dictionary<string, object> Settings { get; set; }
	}
}
