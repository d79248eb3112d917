/*
 * Holds the SDK's default theme values and four styles in one resource dictionary. The constructor
 * first merges the dictionaries it is given. It then sets the fonts through the overridable
 * InitFonts, then the sizes, the sub-header colour and the age-rating colours, and last it adds
 * the styles. Each style setter holds a DynamicResource that names one of the key constants. So a
 * value set or replaced later under that key, whether here, in a merged dictionary or by a
 * subclass, reaches every element that uses the style.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DordenorGo.Sdk.XF.Resources
{
	/// <summary>
	/// The SDK's style; each constant is the resource key of one value, read by the pages through
	/// DynamicResource.
	/// </summary>
	public class DordenorGoStyle : ResourceDictionary
	{
		// Sizes and texts
		public const string TileCornerRadius = nameof(TileCornerRadius);
		public const string LabelSubHeaderFontSize = nameof(LabelSubHeaderFontSize);
		public const string LabelSubHeaderTextColor = nameof(LabelSubHeaderTextColor);

		// Age rating badges
		public const string AgeRating0Color = nameof(AgeRating0Color);
		public const string AgeRating10Color = nameof(AgeRating10Color);
		public const string AgeRating11Color = nameof(AgeRating11Color);
		public const string AgeRating12Color = nameof(AgeRating12Color);
		public const string AgeRating13Color = nameof(AgeRating13Color);
		public const string AgeRating14Color = nameof(AgeRating14Color);
		public const string AgeRating15Color = nameof(AgeRating15Color);
		public const string AgeRating16Color = nameof(AgeRating16Color);
		public const string AgeRating17Color = nameof(AgeRating17Color);
		public const string AgeRating18Color = nameof(AgeRating18Color);

		// Fonts
		public const string FontLight = nameof(FontLight);
		public const string FontRegular = nameof(FontRegular);
		public const string FontMediumRegular = nameof(FontMediumRegular);
		public const string FontMedium = nameof(FontMedium);

		// Brand colours
		public const string ColorPrimary = nameof(ColorPrimary);
		public const string ColorPrimaryLight = nameof(ColorPrimaryLight);
		public const string ColorPrimaryDark = nameof(ColorPrimaryDark);
		public const string ColorPrimaryContrast = nameof(ColorPrimaryContrast);
		public const string ColorPrimaryContrastLight = nameof(ColorPrimaryContrastLight);
		public const string ColorPrimaryContrastDisabled = nameof(ColorPrimaryContrastDisabled);
		public const string ColorSecondary = nameof(ColorSecondary);
		public const string ColorSecondaryLight = nameof(ColorSecondaryLight);
		public const string ColorSecondaryDark = nameof(ColorSecondaryDark);
		public const string ColorSecondaryContrast = nameof(ColorSecondaryContrast);
		public const string ColorSecondaryContrastLight = nameof(ColorSecondaryContrastLight);
		public const string ColorSecondaryContrastDisabled = nameof(ColorSecondaryContrastDisabled);
		public const string ColorTertiary = nameof(ColorTertiary);
		public const string ColorTertiaryContrast = nameof(ColorTertiaryContrast);
		public const string ColorTertiaryContrastDisabled = nameof(ColorTertiaryContrastDisabled);
		public const string ColorAppBar = nameof(ColorAppBar);
		public const string ColorSplashGradientStart = nameof(ColorSplashGradientStart);
		public const string ColorSplashGradientEnd = nameof(ColorSplashGradientEnd);
		public const string ColorPromoGradientStart = nameof(ColorPromoGradientStart);
		public const string ColorPromoGradientEnd = nameof(ColorPromoGradientEnd);
		public const string ColorPageGradientStart = nameof(ColorPageGradientStart);
		public const string ColorPageGradientEnd = nameof(ColorPageGradientEnd);
		public const string ColorSubheaderHighlighted = nameof(ColorSubheaderHighlighted);
		public const string IsLightTheme = nameof(IsLightTheme);

		// Theme colours
		public const string ColorText = nameof(ColorText);
		/// <summary>
		/// ColorText, ColorBg and ColorCardsBg, which the styles below read, get no value in this
		/// class. They must come from a merged dictionary or be set later, or those setters stay
		/// unresolved.
		/// </summary>
		public const string ColorTextLight = nameof(ColorTextLight);
		public const string ColorTextDisabled = nameof(ColorTextDisabled);
		public const string ColorBg = nameof(ColorBg);
		public const string ColorBgDark = nameof(ColorBgDark);
		public const string ColorExtraBgDark = nameof(ColorExtraBgDark);
		public const string ColorCardsBg = nameof(ColorCardsBg);
		public const string ColorDivider = nameof(ColorDivider);
		public const string ColorDividerIos = nameof(ColorDividerIos);
		public const string ColorIosSubheaderBg = nameof(ColorIosSubheaderBg);
		public const string ColorProgressBarBg = nameof(ColorProgressBarBg);
		public const string ColorPlayerInfoPanelBg = nameof(ColorPlayerInfoPanelBg);
		public const string ColorLiveAssetBg = nameof(ColorLiveAssetBg);

		// Styles
		public const string PageStyle = nameof(PageStyle);
		public const string LabelSubHeaderStyle = nameof(LabelSubHeaderStyle);
		public const string LabelTextStyle = nameof(LabelTextStyle);
		public const string TileFrameStyle = nameof(TileFrameStyle);

		/// <summary>
		/// The values here are the SDK's defaults; a subclass sets its own after this constructor.
		/// The styles read every value through DynamicResource, so they show the values set last.
		/// </summary>
		public DordenorGoStyle(params ResourceDictionary[] mergedResources)
		{
			// Merging comes first because the lookup of ColorText below also searches the merged
			// dictionaries.
			foreach (ResourceDictionary resources in mergedResources)
				MergedDictionaries.Add(resources);
			// InitFonts is virtual and runs inside this constructor. A subclass override therefore
			// runs before the subclass's own constructor body and cannot rely on fields that body
			// sets.
			InitFonts();

			// This is a float, the type of Frame.CornerRadius, which TileFrameStyle sets from this
			// key; 14.0 below is likewise a double for Label.FontSize.
			this[TileCornerRadius] = 4f;
			this[LabelSubHeaderFontSize] = 14.0;
			// Copied once: if a merged dictionary holds ColorText, the sub-header takes that
			// colour, otherwise white. Replacing ColorText later does not change this key, though
			// a new value for LabelSubHeaderTextColor still reaches the style.
			this[LabelSubHeaderTextColor] = TryGetValue(ColorText, out object textColor) ? textColor : Color.White;

			// Keys exist for 0 and for 10 to 18, the same ratings that
			// TalveViaAgeRatingConfiguration lists. Neighbouring ratings share colours in pairs;
			// for example, 12 and 13 both get FFC107.
			this[AgeRating0Color] = Color.FromHex("#4CAF50");
			this[AgeRating10Color] = Color.FromHex("#2196F3");
			this[AgeRating11Color] = Color.FromHex("#2196F3");
			this[AgeRating12Color] = Color.FromHex("#FFC107");
			this[AgeRating13Color] = Color.FromHex("#FFC107");
			this[AgeRating14Color] = Color.FromHex("#FF9800");
			this[AgeRating15Color] = Color.FromHex("#FF9800");
			this[AgeRating16Color] = Color.FromHex("#F44336");
			this[AgeRating17Color] = Color.FromHex("#F44336");
			this[AgeRating18Color] = Color.FromHex("#B71C1C");

			// Add, unlike the indexer used above, throws if this dictionary already holds the key,
			// so each style key can be added only once per instance.
			Add(PageStyle, CreateStyle<Page>((VisualElement.BackgroundColorProperty, ColorBg)));
			Add(LabelSubHeaderStyle, CreateStyle<Label>(
				(Label.FontFamilyProperty, FontMedium),
				(Label.FontSizeProperty, LabelSubHeaderFontSize),
				(Label.TextColorProperty, LabelSubHeaderTextColor)));
			Add(LabelTextStyle, CreateStyle<Label>((Label.FontFamilyProperty, FontRegular), (Label.TextColorProperty, ColorText)));
			Add(TileFrameStyle, CreateStyle<Frame>(
				(Frame.CornerRadiusProperty, TileCornerRadius),
				(VisualElement.BackgroundColorProperty, ColorCardsBg)));
		}

		/// <summary>
		/// Makes a style for T with one setter per pair, each value a DynamicResource of the pair's
		/// key. For example, CreateStyle&lt;Page&gt;((BackgroundColorProperty, ColorBg)) gives a
		/// page style whose background follows whatever ColorBg resolves to.
		/// </summary>
		private static Style CreateStyle<T>(params (BindableProperty Property, string Key)[] setters)
		{
			var style = new Style(typeof(T));
			foreach ((BindableProperty property, string key) in setters)
				style.Setters.Add(new Setter { Property = property, Value = new DynamicResource(key) });
			return style;
		}

		/// <summary>
		/// Called by the constructor; sets the font keys.
		/// </summary>
		protected virtual void InitFonts()
		{
			// FontMediumRegular and FontMedium get the same family here; an override can give them
			// different ones.
			this[FontLight] = "sans-serif-light";
			this[FontRegular] = "sans-serif";
			this[FontMediumRegular] = "sans-serif-medium";
			this[FontMedium] = "sans-serif-medium";
		}
	}
}
