/*
 * Subclasses the SDK's search controller and adds nothing. The constructor takes the strings,
 * localization and plural-text services and hands all four to the base unchanged.
 */
using Autofac.Features.Indexed;
using Dordenor.Sdk.Abstractions.Services;

namespace TalveVia.Mobile.Controllers
{
    public class SearchController : DordenorGo.Sdk.XF.Controllers.SearchController
    {
        public SearchController(
            IStringsService stringsService,
            ILocalizationService localizationService,
            IIndex<string, IPluralTextService> languagePluralTextServices,
            IPluralTextService defaultPluralTextService)
            : base(stringsService, localizationService, languagePluralTextServices, defaultPluralTextService)
        {
        }
    }
}
