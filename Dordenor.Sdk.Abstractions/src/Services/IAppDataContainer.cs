/*
 * Exposes read-only AppData, either plainly or typed through a generic parameter constrained to
 * AppData.
 */
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IAppDataContainer
    {
        AppData Data { get; }
    }

    public interface IAppDataContainer<T> where T : AppData
    {
        T Data { get; }
    }
}
