using System;

namespace Dordenor.Sdk.Abstractions.Mapper
{
    /// <summary>
    /// Typed map entry. The base action fills the common fields and the custom action adds to it.
    /// </summary>
    public interface IMapData<TSource, TDestination> : IMapData
    {
        /// <summary>
        /// Akcja bazowego (najwyższego) mapowania
        /// </summary>
        Action<TSource, TDestination> BaseMapAction { get; }

        /// <summary>
        /// Akcja custom'owego mapowania
        /// </summary>
        Action<TSource, TDestination> CustomMapAction { get; }
    }
}
