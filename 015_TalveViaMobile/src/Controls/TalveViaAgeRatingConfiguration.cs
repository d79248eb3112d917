namespace TalveVia.Mobile.Controls
{
    /// <summary>
    /// The operator's age ratings, read by the age-rating badge from the style's resources.
    /// </summary>
    public class TalveViaAgeRatingConfiguration
    {
    }
}
