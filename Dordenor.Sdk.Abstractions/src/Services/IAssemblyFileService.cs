namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Reads an embedded resource.
    /// </summary>
    public interface IAssemblyFileService
    {
        /// <summary>
        /// Zwraca zawartość pliku z zasobów zestawu
        /// </summary>
        /// <typeparam name="T">Typ zawartości</typeparam>
        /// <param name="assemblyPath">Ścieżka do zestawu</param>
        /// <param name="filename">Nazwa pliku</param>
        T LoadFileFromAssembly<T>(string assemblyPath, string filename);
    }
}
