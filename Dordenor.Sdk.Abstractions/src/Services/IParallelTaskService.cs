/*
 * Collects tasks through AddTask and awaits them together through WaitForAllAsync.
 */
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IParallelTaskService
    {
        void AddTask(Task task);

        Task WaitForAllAsync();
    }
}
