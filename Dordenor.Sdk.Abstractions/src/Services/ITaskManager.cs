/*
 * Schedules async work for a start time under a given or a returned key, and cancels one or all.
 */
using System;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITaskManager
    {
        bool Cancel(string key);

        void CancelAll();

        bool Schedule(string key, DateTimeOffset taskStartTime, Func<Task> task);

        string Schedule(DateTimeOffset taskStartTime, Func<Task> task);
    }
}
