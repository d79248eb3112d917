/*
 * Retries for an HTTP task, an action or a task factory, each taking an interval and a repeat
 * count.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IRepeatActionService
    {
        Task<HttpResponseMessage> RepeatHttpRequestAsync(Task<HttpResponseMessage> task, TimeSpan timeSpan, int counter);

        Task RepeatActionAsync(Action action, TimeSpan timeSpan, int counter);

        Task RepeatTaskAsync(Func<Task> task, TimeSpan timeSpan, int counter);
    }
}
