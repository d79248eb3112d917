namespace Belberel.Sdk.Portable.Infrastructure
{
	public static class BelberelConstants
	{
		/// <summary>
		/// Resource keys of configuration objects.
		/// </summary>
		public static class Configuration
		{
			public const string AgeRatingConfiguration = "AgeRatingConfiguration";
		}
	}
}
