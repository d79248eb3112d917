/*
 * Applies a TileLayoutDescription to an existing tile model and returns nothing.
 */
using Dordenor.Sdk.Abstractions.Models;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITileModelInitializer
    {
        void InitializeTileModel(IBaseTileModel tileModel, TileLayoutDescription layoutDescription);
    }
}
