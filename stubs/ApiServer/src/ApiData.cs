// Stand-in for the platform's HTTP API backend: the content of its data file (data.json).
using System.Collections.Generic;
using System.IO;
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Video.Contracts.Messages;
using Newtonsoft.Json;

namespace ApiServer
{
    public class ApiData
    {
        public List<OperatorData> Operators { get; set; } = new List<OperatorData>();

        /// <summary>
        /// The settings (name and value) of each configuration key.
        /// </summary>
        public Dictionary<string, Dictionary<string, object>> Settings { get; set; } = new Dictionary<string, Dictionary<string, object>>();

        /// <summary>
        /// Banners by rail ("Main", "Prg", "Vod").
        /// </summary>
        public Dictionary<string, List<BannerData>> Banners { get; set; } = new Dictionary<string, List<BannerData>>();

        public List<TileData> Tiles { get; set; } = new List<TileData>();

        public List<ProductData> Products { get; set; } = new List<ProductData>();

        public List<UserData> Users { get; set; } = new List<UserData>();

        public static ApiData Load(string path) => JsonConvert.DeserializeObject<ApiData>(File.ReadAllText(path));
    }

    /// <summary>
    /// An operator's app, found by its AppName.
    /// </summary>
    public class OperatorData
    {
        public string AppName { get; set; }

        public string CookiePolicyCodename { get; set; }

        public string RegionCodename { get; set; }

        public List<PlatformData> Platforms { get; set; } = new List<PlatformData>();

        public bool AndroidBottomNavigationBarEnabled { get; set; }

        public bool AndroidBottomNavigationBarShiftEffectEnabled { get; set; }

        public bool IsBannersMarginEnabled { get; set; }

        public bool IsInAppPurchaseEnabled { get; set; }

        public List<MainPageResult> MainPages { get; set; } = new List<MainPageResult>();
    }

    /// <summary>
    /// Device rules and versions of one platform: a platform that is not listed or not allowed is blocked;
    /// versions below MinimalVersion must update, versions below CurrentVersion are told about it.
    /// </summary>
    public class PlatformData
    {
        public string Codename { get; set; }

        public bool IsAllowed { get; set; }

        public string MinimalVersion { get; set; }

        public string CurrentVersion { get; set; }
    }

    public class BannerData
    {
        public string Codename { get; set; }

        /// <summary>
        /// The codename of the tile the banner opens.
        /// </summary>
        public string TileCodename { get; set; }
    }

    public class TileData : BaseTile
    {
        /// <summary>
        /// The codenames of the collections holding the tile, e.g. "vods".
        /// </summary>
        public List<string> Collections { get; set; } = new List<string>();
    }

    public class ProductData : ProductResult
    {
        /// <summary>
        /// The platforms selling the product.
        /// </summary>
        public List<string> Platforms { get; set; } = new List<string>();
    }

    public class UserData
    {
        public string Login { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Signs the user in through Facebook.
        /// </summary>
        public string FacebookToken { get; set; }

        /// <summary>
        /// The session token that Login hands out.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Null until the user sets one.
        /// </summary>
        public string Pin { get; set; }
    }
}
