using System;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Abstractions.Mapper
{
    /// <summary>
    /// Maps between registered type pairs. Every overload throws InvalidOperationException when the
    /// pair was never registered.
    /// </summary>
    public interface IMapper
    {
        /// <summary>
        /// Zmapowanie obiektu o zadanym typie (findBaseType) na inny obiekt (comparedType) z automatyczną konwersją typu wyniku mapowania.
        /// </summary>
        /// <param name="sourceType">Typ obiektu źródła danych</param>
        /// <param name="destinationType">Typ obiektu wynikowego</param>
        /// <param name="source">Obiekt źródła danych, który chcemy zmapować.</param>
        /// <param name="isMainMap">Flaga informuje czy mamy do czynienia z mapowaniem głównym. Jeżeli <see cref="isMainMap"/> ustawiony jako true to mapowanie wykona metody <see cref="IMapData.BaseMapAction"/> i <see cref="IMapData.CustomMapAction"/>. Jeżeli <see cref="isMainMap"/> ustawiony jako false to mapowanie wykona tylko metodę <see cref="IMapData.CustomMapAction"/></param>
        /// <returns>Obiekt wynikowy, jaki jest w wyniku mapowania bazowego i custom'owego.</returns>
        /// <exception cref="ArgumentNullException">Parametr <paramref name="sourceType"/> lub <paramref name="destinationType"/> lub <paramref name="source"/> ma wartość <c>null</c></exception>
        /// <exception cref="ArgumentException">Nie udało się zconwertować wyniku mapowania na obiekt typu <paramref name="destinationType"/></exception>
        /// <exception cref="InvalidOperationException">Brak rejestracji mapowania dla danych typów</exception>
        /// <seealso cref="MapperService.RegisterMap"/>
        /// <seealso cref="Map(Type,Type,object,object,bool)" />
        object Map(Type sourceType, Type destinationType, object source, bool isMainMap = true);

        /// <summary>
        /// Zmapowanie obiektu o zadanym typie (findBaseType) na inny obiekt (comparedType).
        /// </summary>
        /// <param name="sourceType">Typ obiektu źródła danych</param>
        /// <param name="destinationType">Typ obiektu wynikowego</param>
        /// <param name="source">Obiekt źródła danych, który chcemy zmapować.</param>
        /// <param name="destination">Obiekt do uzupełnienia danymi</param>
        /// <param name="isMainMap">Flaga informuje czy mamy do czynienia z mapowaniem głównym. Jeżeli <see cref="isMainMap"/> ustawiony jako true to mapowanie wykona metody <see cref="IMapData.BaseMapAction"/> i <see cref="IMapData.CustomMapAction"/>. Jeżeli <see cref="isMainMap"/> ustawiony jako false to mapowanie wykona tylko metodę <see cref="IMapData.CustomMapAction"/></param>
        /// <exception cref="ArgumentNullException">Parametr <paramref name="sourceType"/> lub <paramref name="destinationType"/> lub <paramref name="source"/> lub <paramref name="source"/> ma wartość <c>null</c></exception>
        /// <exception cref="ArgumentException">Nie udało się zconwertować obiektu <paramref name="destination"/> na obiekt typu <paramref name="destinationType"/></exception>
        /// <exception cref="InvalidOperationException">Brak rejestracji mapowania dla danych typów</exception>
        /// <seealso cref="MapperService.RegisterMap"/>
        /// <seealso cref="Map(Type,Type,object,bool)"/>
        void Map(Type sourceType, Type destinationType, object source, object destination, bool isMainMap = true);

        /// <summary>
        /// Zmapowanie danych zdefiniowanych typem obiektu <typeparamref name="TSource"/> na obiekt typu <typeparamref name="TDestination"/> 
        /// z automatyczną konwersją typu wyniku mapowania.
        /// </summary>
        /// <typeparam name="TSource">Typ obiektu z którego musimy pobrać dane.</typeparam>
        /// <typeparam name="TDestination">Typ obiektu wynikowego</typeparam>
        /// <param name="source">Obiekt źródła danych, który chcemy zmapować.</param>
        /// <param name="isMainMap">Flaga informuje czy mamy do czynienia z mapowaniem głównym. Jeżeli <see cref="isMainMap"/> ustawiony jako true to mapowanie wykona metody <see cref="IMapData.BaseMapAction"/> i <see cref="IMapData.CustomMapAction"/>. Jeżeli <see cref="isMainMap"/> ustawiony jako false to mapowanie wykona tylko metodę <see cref="IMapData.CustomMapAction"/></param>
        /// <returns>Obiekt wynikowy, jaki jest w wyniku mapowania bazowego i custom'owego.</returns>
        /// <exception cref="ArgumentNullException">Parametr <paramref name="source"/> lub ma wartość <c>null</c></exception>
        /// <exception cref="InvalidOperationException">Brak rejestracji mapowania dla danych typów</exception>
        /// <seealso cref="MapperService.RegisterMap"/>
        TDestination Map<TSource, TDestination>(TSource source, bool isMainMap = true);

        /// <summary>
        /// Zmapowanie danych zdefiniowanych typem obiektu <typeparamref name="TSource"/> na obiekt typu <typeparamref name="TDestination"/>
        /// </summary>
        /// <typeparam name="TSource">Typ obiektu z którego musimy pobrać dane.</typeparam>
        /// <typeparam name="TDestination">Typ obiektu wynikowego</typeparam>
        /// <param name="source">Obiekt źródła danych, który chcemy zmapować.</param>
        /// <param name="destination">Obiekt do uzupełnienia danymi</param>
        /// <param name="isMainMap">Flaga informuje czy mamy do czynienia z mapowaniem głównym. Jeżeli <see cref="isMainMap"/> ustawiony jako true to mapowanie wykona metody <see cref="IMapData.BaseMapAction"/> i <see cref="IMapData.CustomMapAction"/>. Jeżeli <see cref="isMainMap"/> ustawiony jako false to mapowanie wykona tylko metodę <see cref="IMapData.CustomMapAction"/></param>
        /// <exception cref="ArgumentNullException">Parametr <paramref name="source"/> lub <paramref name="source"/> ma wartość <c>null</c></exception>
        /// <exception cref="InvalidOperationException">Brak rejestracji mapowania dla danych typów</exception>
        /// <seealso cref="MapperService.RegisterMap"/>
        void Map<TSource, TDestination>(TSource source, TDestination destination, bool isMainMap = true);
    }
}
