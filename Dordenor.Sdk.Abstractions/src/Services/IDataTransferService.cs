/*
 * Key-based handoff: save an object, then read it once and remove it.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IDataTransferService
    {
        void SaveData(string key, object data);

        object TryReadAndDeleteData(string key);
    }
}
