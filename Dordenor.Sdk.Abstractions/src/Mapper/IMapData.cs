using System;

namespace Dordenor.Sdk.Abstractions.Mapper
{
    /// <summary>
    /// Untyped view of a registered map, used to look a map up by a runtime type pair.
    /// </summary>
    public interface IMapData
    {
        /// <summary>
        /// Typ obiektu źródła danych.
        /// </summary>
        Type SourceType { get; }

        /// <summary>
        /// Typ obiektu-celu.
        /// </summary>
        Type DestinationType { get; }
    }
}
