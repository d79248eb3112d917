namespace Dordenor.Sdk.Abstractions.AppStart
{
    /// <summary>
    /// Strings of a module: the files under AssemblyPathToStringsDir (one per language) are read as
    /// keys prefixed with RegisterKey and a dot.
    /// </summary>
    public class StringFileDefinition
    {
        public string RegisterKey { get; set; }

        public string AssemblyPathToStringsDir { get; set; }
    }
}
