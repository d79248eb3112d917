/*
 * Tile registry and mapper: register serialization-type maps, tile descriptions and layouts, map
 * API BaseTile objects to data models, and look up registered entries.
 */
using System;
using System.Collections.Generic;
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Sdk.Abstractions.DataModels;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITilesManager
    {
        BaseTileDataModel MapToDataModel(BaseTile tile);

        IEnumerable<BaseTileDataModel> MapToDataModel(IEnumerable<BaseTile> tiles);

        string GetSerializationType(string tileType);

        /// <summary>
        /// The lookup takes both the tile type string and the API model Type.
        /// </summary>
        TileDescription GetTileDescription(string tileType, Type apiModelType);

        TileLayoutDescription GetTileLayout(string layoutKind);

        void RegisterSerializationTypesMap(IDictionary<string, string> serializationTypesMap);

        void RegisterTiles(IEnumerable<TileDescription> tiles);

        void RegisterTilesLayouts(IEnumerable<TileLayoutDescription> tileLayouts);
    }
}
