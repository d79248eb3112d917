using System.Collections.Generic;
using Dordenor.Common;

namespace Dordenor.Go.Contracts.Messages
{
    public class BootstrapResponse : ServiceResponse
    {
        /// <summary>
        /// "None", "Info" or "Blocker": what the app should say about Version.
        /// </summary>
        public string CheckVersionAction { get; set; }

        /// <summary>
        /// The newest version of the app on the caller's platform.
        /// </summary>
        public string Version { get; set; }

        public bool IsDeviceAllowed { get; set; }

        /// <summary>
        /// Null when the operator asks for no cookie policy.
        /// </summary>
        public string CookiePolicyCodename { get; set; }

        public string RegionCodename { get; set; }

        public bool AndroidBottomNavigationBarEnabled { get; set; }

        public bool AndroidBottomNavigationBarShiftEffectEnabled { get; set; }

        public bool IsBannersMarginEnabled { get; set; }

        public bool IsInAppPurchaseEnabled { get; set; }

        /// <summary>
        /// The tabs of the main page, in order.
        /// </summary>
        public List<MainPageResult> MainPages { get; set; }
    }
}
