/*
 * Builds tile view models asynchronously, either from id-type pairs or from data models for a
 * layout kind.
 */
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Sdk.Abstractions.DataModels;
using Dordenor.Sdk.Abstractions.Models;
using Dordenor.Sdk.Abstractions.Tiles;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITileModelFactory
    {
        Task<IList<IBaseTileModel>> CreateTileModelsAsync(IEnumerable<TileIdTypePair> tilesInfo);

        /// <summary>
        /// The layoutKind applies to the whole batch.
        /// </summary>
        Task<IList<IBaseTileModel>> CreateTileModelsAsync(IEnumerable<BaseTileDataModel> baseTileDataModels, string layoutKind);
    }
}
