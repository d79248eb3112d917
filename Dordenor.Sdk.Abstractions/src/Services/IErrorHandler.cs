/*
 * Three kinds of errors: app errors keyed by an enum code, backend errors by string code and log
 * id, and native errors by string code.
 */
using System;
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IErrorHandler
    {
        /// <summary>
        /// The exception is typed object, so values that are not Exceptions can be passed;
        /// ErrorType defaults to Default.
        /// </summary>
        Task HandleAsync(Enum code, object exception, ErrorType errorType = ErrorType.Default);

        Task HandleAsync(Enum code, object exception, object additionalData, ErrorType errorType = ErrorType.Default);

        Task HandleBackendErrorAsync(string backendCode, object exception, string logId);

        Task HandleBackendErrorAsync(string backendCode, object exception, string logId, object additionalData);

        Task HandleNativeErrorAsync(string nativeCode, object exception);

        Task HandleNativeErrorAsync(string nativeCode, object exception, object additionalData);
    }
}
