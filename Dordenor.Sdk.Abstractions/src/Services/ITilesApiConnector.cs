using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.DataModels;
using System.Collections.Generic;
using System.Threading;
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Video.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Fetches tiles and categories, from the API or from the cache.
    /// </summary>
    public interface ITilesApiConnector
    {
        /// <summary>
        /// Pobierz zawartość kafla o wskazanym identyfikatorze.
        /// </summary>
        /// <param name="tilesInfo">Identyfikator i typ kafla, które chcemy pobrać</param>
        Task<IEnumerable<BaseTileDataModel>> GetTilesAsync(IEnumerable<TileIdTypePair> tilesInfo, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Pobierz zawartość kafla o wskazanym identyfikatorze.
        /// </summary>
        /// <param name="tileInfo">Identyfikator i typ kafla, które chcemy pobrać</param>
        Task<BaseTileDataModel> GetTileAsync(TileIdTypePair tileInfo);

        /// <summary>
        /// Pobierz informację o kaflach z cache'u.
        /// </summary>
        /// <param name="tilesInfo">Identyfikator i typ kafla, które chcemy pobrać</param>
        Task<IEnumerable<BaseTileDataModel>> GetTilesFromCacheAsync(IEnumerable<TileIdTypePair> tilesInfo);

        /// <summary>
        /// Pobierz kategorie ze wskazanego typu.
        /// </summary>
        Task<IEnumerable<TileCategory>> GetCategoriesAsync(
            IEnumerable<string> tilesTypes,
            IEnumerable<string> orCollectionCodenames = null,
            IEnumerable<string> categoriesTypes = null,
            IEnumerable<string> andCategoriesCodenames = null,
            string productCodename = null, ProductType? productType = null,
            bool isPurchased = false);
    }
}
