using System;

namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Opens pages in the device browser and records the view under the given codename.
    /// </summary>
    public interface IExternalLinksService
    {
        /// <summary>
        /// Opens external browser with page defined in uri.
        /// </summary>
        /// <param name="uri">Absolute page url</param>
        /// <param name="analiticsPageCodename">Page codename for analitics purpose</param>
        void OpenDeviceBrowserPage(Uri uri, string analiticsPageCodename);

        /// <summary>
        /// Opens external browser with page defined in uri based on host app settings instance.
        /// </summary>
        /// <param name="pageRouteSettingCodename">Page route codename based on host app settings instance</param>
        /// <param name="analiticsPageCodename">Page codename for analitics purpose</param>
        void OpenDeviceBrowserPage(string pageRouteSettingCodename, string analiticsPageCodename);

        /// <summary>
        /// Opens external browser with faq page.
        /// </summary>
        void OpenFaq();
    }
}
