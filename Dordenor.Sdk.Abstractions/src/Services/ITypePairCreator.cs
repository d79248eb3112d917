/*
 * Builds TileIdTypePair lists from origin entity ids and a type, optionally with a mobile type.
 */
using Dordenor.Sdk.Abstractions.Tiles;
using System.Collections.Generic;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITypePairCreator
    {
        IList<TileIdTypePair> GetTypePairs(IList<int> originEntityIds, string type);

        IList<TileIdTypePair> GetTypePairs(IList<int> originEntityIds, string type, string mobileType);
    }
}
