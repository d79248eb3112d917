using System.Collections.Generic;

namespace Belberel.Sdk.XF.Controls
{
	/// <summary>
	/// The age ratings an operator uses; a rating's badge has the colour of the resource key
	/// GetColorKey gives, e.g. "AgeRating12Color". Read from the resources under
	/// BelberelConstants.Configuration.AgeRatingConfiguration.
	/// </summary>
	public abstract class AgeRatingConfiguration
	{
		public abstract IReadOnlyList<int> Ratings { get; }

		public string GetColorKey(int rating) => $"AgeRating{rating}Color";
	}
}
