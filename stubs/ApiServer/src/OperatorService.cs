// Stand-in for the platform's HTTP API backend: operator settings and the bootstrap of an app start.
using System;
using System.Collections.Generic;
using System.Linq;
using Dordenor.Common;
using Dordenor.Common.Data.Contracts;
using Dordenor.Common.Messages;
using Dordenor.Go.Contracts.Messages;

namespace ApiServer
{
    public class OperatorService
    {
        private readonly ApiData data;

        public OperatorService(ApiData data)
        {
            this.data = data;
        }

        /// <summary>
        /// The settings of every asked configuration key in one dictionary; a later key's setting wins
        /// over an earlier key's setting of the same name.
        /// </summary>
        public GetSettingsResponse GetSettings(GetSettingsArgs args)
        {
            var settings = new Dictionary<string, object>();
            foreach (string key in args.Keys ?? new List<string>())
                if (data.Settings.TryGetValue(key, out Dictionary<string, object> group))
                    foreach (KeyValuePair<string, object> setting in group)
                        settings[setting.Key] = setting.Value;
            return new GetSettingsResponse { Settings = settings };
        }

        public BootstrapResponse GetBootstrap(BootstrapArgs args)
        {
            OperatorData @operator = data.Operators.FirstOrDefault(o => string.Equals(o.AppName, args.AppName, StringComparison.OrdinalIgnoreCase));
            if (@operator == null)
                return new ServiceError<BootstrapResponse>(new BootstrapResponse()).EntityNotFound($"No operator has the app '{args.AppName}'.");
            PlatformData platform = @operator.Platforms.FirstOrDefault(p => string.Equals(p.Codename, args.PlatformCodename, StringComparison.OrdinalIgnoreCase));
            string action = "None";
            if (platform != null && CompareVersions(args.AppVersion, platform.MinimalVersion) < 0)
                action = "Blocker";
            else if (platform != null && CompareVersions(args.AppVersion, platform.CurrentVersion) < 0)
                action = "Info";
            return new BootstrapResponse
            {
                CheckVersionAction = action,
                Version = platform?.CurrentVersion,
                IsDeviceAllowed = platform?.IsAllowed == true,
                CookiePolicyCodename = @operator.CookiePolicyCodename,
                RegionCodename = @operator.RegionCodename,
                AndroidBottomNavigationBarEnabled = @operator.AndroidBottomNavigationBarEnabled,
                AndroidBottomNavigationBarShiftEffectEnabled = @operator.AndroidBottomNavigationBarShiftEffectEnabled,
                IsBannersMarginEnabled = @operator.IsBannersMarginEnabled,
                IsInAppPurchaseEnabled = @operator.IsInAppPurchaseEnabled,
                MainPages = @operator.MainPages
            };
        }

        /// <summary>
        /// Dotted versions compared number by number, missing numbers counting as 0; an unknown version
        /// is older than any.
        /// </summary>
        public static int CompareVersions(string version1, string version2)
        {
            if (string.IsNullOrEmpty(version1) || string.IsNullOrEmpty(version2))
                return string.IsNullOrEmpty(version2) ? 0 : -1;
            int[] v1 = version1.Split('.').Select(int.Parse).ToArray();
            int[] v2 = version2.Split('.').Select(int.Parse).ToArray();
            for (int i = 0; i < Math.Max(v1.Length, v2.Length); i++)
            {
                int result = (i < v1.Length ? v1[i] : 0).CompareTo(i < v2.Length ? v2[i] : 0);
                if (result != 0)
                    return result;
            }
            return 0;
        }
    }
}
