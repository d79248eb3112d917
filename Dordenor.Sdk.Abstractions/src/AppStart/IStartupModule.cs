/*
 * An Autofac module that also gives its own name and lists its string files.
 */
using Autofac.Core;

namespace Dordenor.Sdk.Abstractions.AppStart
{
    public interface IStartupModule : IModule
    {
        string ModuleName { get; }

        StringFileDefinition[] StringFilesDefinitions { get; }
    }
}
