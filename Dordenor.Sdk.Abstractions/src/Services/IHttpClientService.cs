using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Dordenor.Common;
using Dordenor.Sdk.Abstractions.Data;
using Newtonsoft.Json;

namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Single gateway for API calls, covering serialization, errors and retries.
    /// </summary>
    public interface IHttpClientService
    {
        /// <summary>
        /// Obsługuje zapytanie do serwera metodą GET, wysyła je, obsługuje wszelkie błędy i zwraca
        /// </summary>
        /// <typeparam name="TArgs">Klasa wejściowa</typeparam>
        /// <typeparam name="TOut">Klasa wyjściowa, zwracana przez serwer jako <see cref="HttpResponseMessage.Content"/></typeparam>
        /// <param name="requestData">Wrapper dla obiektu wejściowego i informacji metadanych odnośnie zapytania</param>
        Task<ApiResponseWrapper<TOut>> DoGetAsync<TArgs, TOut>(ApiRequestData<TArgs> requestData) where TOut : ServiceResponse;

        /// <summary>
        /// Obsługuje zapytanie do serwera metodą POST, wysyła je, obsługuje wszelkie błędy i zwraca
        /// </summary>
        /// <typeparam name="TArgs">Klasa wejściowa</typeparam>
        /// <typeparam name="TOut">Klasa wyjściowa, zwracana przez serwer jako <see cref="HttpResponseMessage.Content"/></typeparam>
        /// <param name="requestData">Wrapper dla obiektu wejściowego i informacji metadanych odnośnie zapytania</param>
        Task<ApiResponseWrapper<TOut>> DoPostAsync<TArgs, TOut>(ApiRequestData<TArgs> requestData) where TOut : ServiceResponse;

        /// <summary>
        /// Wysyła zapytanie zdefiniowane w <see cref="HttpRequestMessage"/> do serwera i odbiera odpowiedź
        /// </summary>
        /// <param name="reqMsg">Zapytanie do serwera</param>
        /// <param name="allowRepeat">While waiting for a response from the server, repeat the request after the time taken by the standard TCP timeout mechanism. After repeated 3 times, this function will return an error.</param>
        /// <remarks>We need to specifically clean token with false argument when login/register operations</remarks>
        Task<ApiResponseWrapper<TOut>> DoSendRequestAsync<TOut>(HttpRequestMessage reqMsg, Guid requestId, bool allowRepeat, CancellationToken? cancellationToken = null)
            where TOut : ServiceResponse;

        /// <summary>
        /// Same as the overload above, with custom JSON settings for reading the response.
        /// </summary>
        Task<ApiResponseWrapper<TOut>> DoSendRequestAsync<TOut>(HttpRequestMessage reqMsg,
            Guid requestId,
            bool allowRepeat,
            JsonSerializerSettings jsonSerializerSettings,
            CancellationToken? cancellationToken = null)
            where TOut : ServiceResponse;

        /// <summary>
        /// Must be set before any request; requests are built from both parts.
        /// </summary>
        void SetApiBaseUrl(string apiBaseUrl, string apiVersion);

        /// <summary>
        /// Applies to requests sent after the call.
        /// </summary>
        void SetTimeout(TimeSpan timeout);

        string ApiBaseUrl { get; }

        string ApiVersion { get; }
    }
}
