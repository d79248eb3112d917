/*
 * Base for an app's start routine. StartAppAsync checks that a main page is configured, runs the
 * overridable SetupAsync, and then sets the main page through the bootstrap. The page is picked in
 * a fixed order: blocked-device page, update page, cookie-policy page, then the main page, based
 * on the IBootstrapData values. The last warned version and the accepted cookie policy are read
 * from Xamarin.Essentials Preferences, so an informational update prompt appears only once per
 * newer version.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Logging;
using Dordenor.Sdk.XF.Services;
using Xamarin.Essentials;

namespace Dordenor.Sdk.XF.AppStart
{
	public abstract class StartActionsXf : IStartActions, IBootstrapData
	{
		#region IBootstrapData implementation
        public CheckVersionData CheckVersionData { get; set; }
        public string CookiePolicyCodename { get; set; }
        /// <summary>
        /// Starts false, so a BlockedDevicePage, when one is given, is shown until something sets
        /// this to true.
        /// </summary>
        public bool IsDeviceAllowed { get; set; } = false;
		#endregion

		#region Protected fields
		protected readonly IConnectionStateManager connectionStateManager;
        protected readonly INavigationService navigationService;
		#endregion

		#region Protected properties
		protected abstract PageConfiguration MainPage { get; }

		protected virtual PageConfiguration AppUpdatePage { get; }

		protected virtual PageConfiguration BlockedDevicePage { get; } = null;
		
		protected virtual PageConfiguration CookiePolicyPage { get; } = null;

        protected Func<Task> ContinueToMainPageActionAsync { get; private set; }
		#endregion

		#region Constructors
		public StartActionsXf(
			IConnectionStateManager connectionStateManager,
			INavigationService navigationService
		)
        {
            this.connectionStateManager = connectionStateManager;
            this.navigationService = navigationService;
        }
		#endregion

		#region Protected properties

		protected bool HasUserAcceptedCookiePolicy => Preferences.Get("hasUserAcceptedCookiePolicy", false);
		#endregion

		#region Interface's implementation

		public async Task StartAppAsync(IBootstrap bootstrap)
		{
			Contract.Requires<ArgumentNullException>(
				MainPage != null && !string.IsNullOrWhiteSpace(MainPage.Name),
				"Main page configuration must be set up before running StartAppAsync"
			);
			// A bootstrap that is not IBootstrapXF is ignored without error.
			if (bootstrap is IBootstrapXF bootstrapXf)
			{
                // Stored so that ContinueToMainPageAsync can run the same step again later; it
                // picks the page at call time, so flags changed since start-up are taken into
                // account.
                ContinueToMainPageActionAsync = async () =>
                {
                    PageConfiguration mainPage = GetAppMainPage();
                    // Only a Root page gets PostSetupAsync, which unsubscribes itself once the
                    // main page has been set.
                    if (mainPage.PageConfigurationType == PageConfigurationType.Root)
                        bootstrapXf.MainPageSet += PostSetupAsync;
                    await bootstrapXf.SetAppMainPageAsync(mainPage.Name, mainPage.Parameter);
                };

				await SetupAsync(bootstrapXf);
				await ContinueToMainPageActionAsync();
			}
		}

		/// <summary>
		/// Continues the to main page (if the SetupAsync is postponed and not called automatically by engine's start)
		/// </summary>
		/// <returns></returns>
		public async Task ContinueToMainPageAsync()
        {
            // Does nothing until StartAppAsync has run with an IBootstrapXF bootstrap.
            if (ContinueToMainPageActionAsync != null)
                await ContinueToMainPageActionAsync();
        }

		public async Task ResetNavigationAsync()
        {
            var mainPage = GetAppMainPage();
            await navigationService.NavigationPages.NavigateToAsync(mainPage.Name, mainPage.Parameter);
			// Clearing after navigating leaves the chosen page alone on the stack.
			navigationService.NavigationPages.ClearNavigationStack();
		}

		protected virtual async Task SetupAsync(IBootstrapXF bootstrap)
		{
			await Task.FromResult(0);
		}

		protected virtual PageConfiguration GetAppMainPage()
		{
			PageConfiguration appMainPage;

			// A blocked device takes priority over an update, and an update over the cookie
			// policy; when an optional page is null, its case is skipped.
			if (!IsDeviceAllowed && BlockedDevicePage != null)
			{
				appMainPage = BlockedDevicePage;
			}
			else if (CheckIfAppUpdatePageShouldBeDisplayed())
			{
				appMainPage = AppUpdatePage;
			}
			else if (!HasUserAcceptedCookiePolicy &&
			         !string.IsNullOrWhiteSpace(CookiePolicyCodename) &&
			         CookiePolicyPage != null)
			{
				appMainPage = CookiePolicyPage;
			}
			else
			{
				appMainPage = MainPage;
			}

			return appMainPage;
		}
		#endregion

		#region Virtual methods

		protected virtual async Task PostSetupAsync(IBootstrapXF bootstrap)
        {
			await Task.FromResult(0);
			//Code to call after navigation root page is set
			bootstrap.MainPageSet -= PostSetupAsync;
        }
		#endregion

		#region Check update

		protected bool CheckIfAppUpdatePageShouldBeDisplayed()
		{
            bool result = false;
            // Blocker always shows the update page. Info shows it only for a version newer than
            // the last one warned about. With no update page or no version data, the update page
            // is never shown.
            if (AppUpdatePage == null || CheckVersionData == null)
				result = false;
			else if (CheckVersionData.Action == CheckVersionAction.Blocker)
				result = true;
			else if (CheckVersionData.Action == CheckVersionAction.Info && CheckWarningForInfoAction())
				result = true;

			return result;
		}

		protected bool CheckWarningForInfoAction()
		{
			// Defaults to 1.0.0 when nothing is stored; storing the new version below stops the
			// Info prompt from reappearing for that version.
			string lastUpdateVersion = Preferences.Get("lastUpdateVersion", "1.0.0");
            bool newWarning = false;
			if(!string.IsNullOrEmpty(CheckVersionData?.Version))
                newWarning = CompareVersions(lastUpdateVersion, CheckVersionData?.Version) < 0; //Compare last update and current update

            if (newWarning)
                Preferences.Set("lastUpdateVersion", CheckVersionData?.Version);

            return newWarning;
		}

		/// <summary>
		/// Returns a negative number, zero or a positive number, as CompareTo does. Missing parts
		/// count as "0", and each pair of parts is left-padded with zeros to equal length before a
		/// string compare. For example, 1.2 against 1.10 has equal first parts, then "2" becomes
		/// "02" against "10", so the result is negative; 1.0 against 1 gives 0.
		/// </summary>
		private int CompareVersions(string version1, string version2)
		{
			string[] v1Parts = version1.Split('.');
			string[] v2Parts = version2.Split('.');
			int maxLength = Math.Max(v1Parts.Length, v2Parts.Length);
			
			string[] paddedV1Parts = Enumerable.Repeat("0", maxLength).ToArray();
			string[] paddedV2Parts = Enumerable.Repeat("0", maxLength).ToArray();
			
			Array.Copy(v1Parts, paddedV1Parts, v1Parts.Length);
			Array.Copy(v2Parts, paddedV2Parts, v2Parts.Length);

			return paddedV1Parts
				.Zip(paddedV2Parts, (v1, v2) =>
				{
					int maxLen = Math.Max(v1.Length, v2.Length);
					v1 = v1.PadLeft(maxLen, '0');
					v2 = v2.PadLeft(maxLen, '0');
					return v1.CompareTo(v2);
				})
				.FirstOrDefault(i => i != 0);
		}

		#endregion
	}
}
