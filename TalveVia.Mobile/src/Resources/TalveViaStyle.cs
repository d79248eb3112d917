/*
 * A style resource dictionary that builds on DordenorGoStyle. The constructor passes the merged
 * dictionaries to the base class and then overwrites single keys with this app's values: the age
 * rating configuration, the tile corner radius, the Android sub-header font size, the sub-header
 * text color and the age rating colors. InitFonts registers a font name for each platform at four
 * weights. Two static ColorsDictionary instances hold the brand palette and the theme palette.
 * Many of their entries are ReferencedColor values that point to another key rather than giving a
 * fixed color. Keys are written with nameof, so each key string is exactly the member's name.
 */
using Dordenor.Sdk.XF.Controls;
using Dordenor.Sdk.XF.Extension;
using DordenorGo.Sdk.XF.Helpers;
using DordenorGo.Sdk.XF.Resources;
using Belberel.Sdk.Portable.Infrastructure;
using TalveVia.Mobile.Controls;
using Xamarin.Forms;

namespace TalveVia.Mobile.Resources
{
    public class TalveViaStyle : DordenorGoStyle
    {
        public TalveViaStyle(params ResourceDictionary[] mergedResources) : base(mergedResources)
        {
            // The base constructor runs before this body, so every assignment here replaces any
            // value the base class stored under the same key.
            this[BelberelConstants.Configuration.AgeRatingConfiguration] = new TalveViaAgeRatingConfiguration();

            this[nameof(TileCornerRadius)] = 0f;

            // Only Android gets the 16.0 sub-header size, and the other platforms keep the size
            // from the base class.
            if (Device.RuntimePlatform == Device.Android)
            {
                this[nameof(LabelSubHeaderFontSize)] = 16.0;
            }

            // The override happens only if ColorText is already in the application's resources,
            // and otherwise the base color stays. Application.Current must be non-null when this
            // runs, or the lookup throws.
            if (Application.Current.Resources.TryGetValue(nameof(ColorText), out var color))
            {
                this[nameof(LabelSubHeaderTextColor)] = color;
            }

            // All ten age rating colors are set to white, since "#FFF" is the short form of
            // #FFFFFF.
            this[nameof(AgeRating0Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating10Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating11Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating12Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating13Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating14Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating15Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating16Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating17Color)] = Color.FromHex("#FFF");
            this[nameof(AgeRating18Color)] = Color.FromHex("#FFF");
        }

        protected override void InitFonts()
        {
            // On Android the value is the font file path, then '#', then the family name, and on
            // iOS it is the font name alone. fontMediumRegular maps to SemiBold on Android but to
            // Regular on iOS.
            var fontLight = new OnPlatform<string> { Android = "Fonts/Cairo-Light.ttf#Cairo-Light", 
                iOS = "Cairo-Light" };
            var fontRegular = new OnPlatform<string> { Android = "Fonts/Cairo-Regular.ttf#Cairo-Regular", 
                iOS = "Cairo-Regular" };
            var fontMediumRegular = new OnPlatform<string> { Android = "Fonts/Cairo-SemiBold.ttf#Cairo-SemiBold", 
                iOS = "Cairo-Regular" };
            var fontMedium = new OnPlatform<string> { Android = "Fonts/Cairo-SemiBold.ttf#Cairo-SemiBold", 
                iOS = "Cairo-SemiBold" };

            this[nameof(FontLight)] = fontLight;
            this[nameof(FontRegular)] = fontRegular;
            this[nameof(FontMediumRegular)] = fontMediumRegular;
            this[nameof(FontMedium)] = fontMedium;
        }
        
        /// <summary>
        /// Created once per type as a static property. ReferencedColor.FromBase(name) links an
        /// entry to another key, and MultiplyAlpha scales its opacity. For example,
        /// ColorPrimaryContrastDisabled is ColorPrimaryContrast at 0.38 alpha, and ColorTertiary
        /// simply follows ColorSecondary. IsLightTheme is a bool stored in the same dictionary.
        /// </summary>
        public static ColorsDictionary BrandColors { get; } = new ColorsDictionary
        {
            [nameof(ColorPrimary)] = Color.FromHex("#000"),
            [nameof(ColorPrimaryLight)] = Color.FromHex("#111"),
            [nameof(ColorPrimaryDark)] = Color.FromHex("#000"),
            [nameof(ColorPrimaryContrast)] = Color.FromHex("#f2f2f2"),
            [nameof(ColorPrimaryContrastLight)] = Color.FromHex("#9E9E9E"), 
            [nameof(ColorPrimaryContrastDisabled)] = ReferencedColor.FromBase(nameof(ColorPrimaryContrast)).MultiplyAlpha(0.38),
            [nameof(ColorSecondary)] = Color.FromHex("#00b5ff"),
            [nameof(ColorSecondaryLight)] = Color.FromHex("#00b5ff"),
            [nameof(ColorSecondaryDark)] = Color.FromHex("#00b5ff"),
            [nameof(ColorSecondaryContrast)] = Color.FromHex("#fff"),
            [nameof(ColorSecondaryContrastLight)] = ReferencedColor.FromBase(nameof(ColorSecondaryContrast)).MultiplyAlpha(0.7),
            [nameof(ColorSecondaryContrastDisabled)] = ReferencedColor.FromBase(nameof(ColorSecondaryContrast)).MultiplyAlpha(0.38),
            [nameof(ColorTertiary)] = ReferencedColor.FromBase(nameof(ColorSecondary)),
            [nameof(ColorTertiaryContrast)] = ReferencedColor.FromBase(nameof(ColorSecondaryContrast)),
            [nameof(ColorTertiaryContrastDisabled)] = ReferencedColor.FromBase(nameof(ColorSecondaryContrastLight)),
            [nameof(ColorAppBar)] = Color.FromHex("#000"),
            [nameof(ColorSplashGradientStart)] = ReferencedColor.FromBase(nameof(ColorPrimaryDark)),
            [nameof(ColorSplashGradientEnd)] = ReferencedColor.FromBase(nameof(ColorPrimary)),
            [nameof(ColorPromoGradientStart)] = ReferencedColor.FromBase(nameof(ColorPrimaryDark)),
            [nameof(ColorPromoGradientEnd)] = ReferencedColor.FromBase(nameof(ColorPrimary)),
            [nameof(ColorPageGradientStart)] = ReferencedColor.FromBase(nameof(ColorPrimaryDark)),
            [nameof(ColorPageGradientEnd)] = ReferencedColor.FromBase(nameof(ColorPrimary)),
            [nameof(ColorSubheaderHighlighted)] = ReferencedColor.FromBase(nameof(ColorSecondary)),
            [nameof(IsLightTheme)] = false
        };

        /// <summary>
        /// Fixed colors with MultiplyAlpha start from full opacity, so ColorDivider is #9E9E9E at
        /// alpha 1 × 0.12 = 0.12 and ColorPlayerInfoPanelBg is #222 at 0.9. ColorText here uses the
        /// same key the constructor looks up in the application's resources.
        /// </summary>
        public static ColorsDictionary ThemeColors { get; } = new ColorsDictionary
        {
            [nameof(ColorText)] = Color.FromHex("#fff"),
            [nameof(ColorTextLight)] = Color.FromHex("#9E9E9E"),
            [nameof(ColorTextDisabled)] = ReferencedColor.FromBase(nameof(ColorText)).MultiplyAlpha(0.38),
            [nameof(ColorBg)] = Color.FromHex("#111"),
            [nameof(ColorBgDark)] = Color.FromHex("#000"),
            [nameof(ColorExtraBgDark)] = Color.FromHex("#000"),
            [nameof(ColorCardsBg)] = Color.FromHex("#222"),
            [nameof(ColorDivider)] = Color.FromHex("#9E9E9E").MultiplyAlpha(0.12),
            [nameof(ColorDividerIos)] = Color.FromHex("#9E9E9E").MultiplyAlpha(0.12),
            [nameof(ColorIosSubheaderBg)] = Color.FromHex("#212121"),
            [nameof(ColorProgressBarBg)] =  Color.FromHex("#fff").MultiplyAlpha(0.12), 
            [nameof(ColorPlayerInfoPanelBg)] = Color.FromHex("#222").MultiplyAlpha(0.9), 
            [nameof(ColorLiveAssetBg)] = Color.FromHex("#00BFA5").MultiplyAlpha(0.2)
        };
    }
}

namespace Dordenor.Sdk.XF.Extension
{
}
