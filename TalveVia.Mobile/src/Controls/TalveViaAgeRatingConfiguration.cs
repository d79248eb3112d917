using System.Collections.Generic;
using Belberel.Sdk.XF.Controls;

namespace TalveVia.Mobile.Controls
{
    /// <summary>
    /// The operator's age ratings, read by the age-rating badge from the style's resources.
    /// </summary>
    public class TalveViaAgeRatingConfiguration : AgeRatingConfiguration
    {
        public override IReadOnlyList<int> Ratings { get; } = new[] { 0, 10, 11, 12, 13, 14, 15, 16, 17, 18 };
    }
}
