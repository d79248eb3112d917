/*
 * Registers custom page types with the forms pages configuration manager, mapping each key to a
 * page type plus the parameters it opens with. The Vods entry opens TalveViaVodsPage with a layout
 * kind and a collection codename. Both PriceListPage keys open the same PriceListPage with
 * identical parameters.
 */
using System;
using System.Collections.Generic;
using Autofac.Features.Indexed;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Abstractions.Infrastructure;
using DordenorGo.Sdk.Abstractions.Models;
using DordenorGo.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Services.Implementations;
using TalveVia.Mobile.Pages;

namespace TalveVia.Mobile.Services.Implementations
{
    public class TalveViaPagesConfigurationManager : FormsPagesConfigurationManager
    {
        protected override IDictionary<string, (Type PageType, PageParameters PageParameters)> CustomPageTypesMap { get; } =
            new Dictionary<string, (Type PageType, PageParameters PageParameters)>
        {
            { "Vods", (typeof(TalveViaVodsPage), new VodsPageParameters("Vods")
                {
                    LayoutKind = "recommended-vod-asset",
                    CollectionCodename = "vods"
                }) },
            { "PriceListPage", (typeof(PriceListPage), new PageParameters("PriceList")) },
            { "PriceListPage-ios", (typeof(PriceListPage), new PageParameters("PriceList")) },
        };

        /// <summary>
        /// Only forwards the page config index and the user manager. All custom behaviour comes
        /// from the map above.
        /// </summary>
        public TalveViaPagesConfigurationManager(IIndex<string, IPagesConfig> pagesConfigs, IUserManager userManager)
            : base(pagesConfigs, userManager)
        {
        }
    }
}
