/*
 * Reflection over loaded assemblies: listing them, filtering them by predicate, reading a file
 * version and getting the executing assembly.
 */
using System;
using System.Reflection;
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IAssemblyService
    {
        Assembly[] GetAssemblies();

        /// <summary>
        /// The filter is applied to each assembly.
        /// </summary>
        Assembly[] GetAssemblies(Func<Assembly, bool> whereFilter);
        /// <summary>
        /// Metoda do pobierania wersji pliku .dll bezpośredniego.
        /// </summary>
        string GetAssemblyFileVersion(Assembly assembly);

        Assembly GetExecutingAssembly();
    }
}
