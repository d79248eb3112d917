using System;

namespace Dordenor.Sdk.Abstractions.Mapper
{
    /// <summary>
    /// Registry of maps. A pair must be added here before IMapper can map it.
    /// </summary>
    public interface IMapperConfiguration
    {
        /// <summary>
        /// Rejestracja mapowania.
        /// </summary>
        /// <typeparam name="TSource">Typ obiektu z którego musimy pobrać dane.</typeparam>
        /// <typeparam name="TDestination">Typ obiektu wynikowego</typeparam>
        /// <param name="baseAction">Metoda mapowania bazowego</param>
        /// <param name="customAction">Metoda mapowania custom'owego</param>
        void AddMap<TSource, TDestination>(Action<TSource, TDestination> baseAction, Action<TSource, TDestination> customAction = null);

        /// <summary>
        /// Zwraca wskazaną akcję mapowania
        /// </summary>
        /// <typeparam name="TSource">Typ obiektu z którego musimy pobrać dane.</typeparam>
        /// <typeparam name="TDestination">Typ obiektu wynikowego</typeparam>
        /// <param name="source">Obiekt źródła danych, który chcemy zmapować.</param>
        /// <param name="destination">Obiekt do uzupełnienia danymi</param>
        /// <param name="isMainMap">Flaga informuje czy mamy do czynienia z mapowaniem głównym. Jeżeli <see cref="isMainMap"/> ustawiony jako true to mapowanie wykona metody <see cref="IMapData.BaseMapAction"/> i <see cref="IMapData.CustomMapAction"/>. Jeżeli <see cref="isMainMap"/> ustawiony jako false to mapowanie wykona tylko metodę <see cref="IMapData.CustomMapAction"/></param>
        Action<TSource, TDestination> GetMapAction<TSource, TDestination>(TSource source, TDestination destination, bool isMainMap);

        /// <summary>
        /// Zwraca pełną akcję mapowania dla danych typów
        /// </summary>
        /// <typeparam name="TSource">Typ obiektu z którego musimy pobrać dane.</typeparam>
        /// <typeparam name="TDestination">Typ obiektu wynikowego</typeparam>
        Action<TSource, TDestination> GetMapAction<TSource, TDestination>();

        /// <summary>
        /// Zwraca akcję mapowania bazowego dla danych typów
        /// </summary>
        /// <typeparam name="TSource">Typ obiektu z którego musimy pobrać dane.</typeparam>
        /// <typeparam name="TDestination">Typ obiektu wynikowego</typeparam>
        Action<TSource, TDestination> GetBaseMapAction<TSource, TDestination>();

        /// <summary>
        /// Zwraca akcję mapowania custom'owego dla danych typów
        /// </summary>
        /// <typeparam name="TSource">Typ obiektu z którego musimy pobrać dane.</typeparam>
        /// <typeparam name="TDestination">Typ obiektu wynikowego</typeparam>
        Action<TSource, TDestination> GetCustomMapAction<TSource, TDestination>();
    }
}
