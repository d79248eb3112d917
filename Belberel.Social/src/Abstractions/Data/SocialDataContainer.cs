using System.Collections.Generic;

namespace Belberel.Social.Abstractions.Data
{
	/// <summary>
	/// The outcome of a social sign-in: on success, the parameters the backend needs (e.g.
	/// "FacebookToken" and "Service").
	/// </summary>
	public class SocialDataContainer
	{
		public SocialDataContainer(bool success)
			: this(success, new Dictionary<string, string>())
		{
		}

		public SocialDataContainer(bool success, Dictionary<string, string> parameters)
		{
			Success = success;
			Parameters = parameters;
		}

		public bool Success { get; }

		public Dictionary<string, string> Parameters { get; }

		public string Message { get; set; }
	}
}
