/*
 * Read-only AppConfiguration holders, in untyped and typed forms.
 */
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IConfigurationContainer
    {
        AppConfiguration Configuration { get; }
    }

    public interface IConfigurationContainer<T> where T : AppConfiguration
    {
        T Configuration { get; }

        /// <summary>
        /// Returns a container typed as another AppConfiguration type that has a parameterless
        /// constructor.
        /// </summary>
        IConfigurationContainer<TBase> Of<TBase>() where TBase : AppConfiguration, new();
    }
}
