/*
 * Sends the SDK's API requests: GET args become a query string and POST args a JSON body, both
 * sent to ApiBaseUrl, then ApiVersion, then the endpoint, and the base URL follows the settings'
 * host changes. Every call ends in DoSendRequestAsync, which sends a timed-out request up to three
 * times in all, always with the same X-Request-Id. It returns an error wrapper for HTTP errors,
 * empty bodies, and transport, JSON and cancellation failures.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dordenor.Common;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Newtonsoft.Json;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class HttpClientService : IHttpClientService, IDisposable
	{
		private const int MaxRepeats = 3;
		/// <summary>
		/// The client itself never times out; each attempt gets its own deadline from timeout
		/// through CancelAfter.
		/// </summary>
		private readonly HttpClient httpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
		private readonly IDisposable hostChangedSubscription;
		private TimeSpan timeout = TimeSpan.FromSeconds(30);

		public HttpClientService(AppSettings appSettings)
		{
			SetApiBaseUrl(appSettings.ApiHost, appSettings.ApiVersion);
			// A host change from the settings replaces the base URL and re-reads the version the
			// settings hold at that moment.
			hostChangedSubscription = appSettings.HostChanged.Subscribe(host => SetApiBaseUrl(host, appSettings.ApiVersion));
		}

		public string ApiBaseUrl { get; private set; }

		public string ApiVersion { get; private set; }

		public void SetApiBaseUrl(string apiBaseUrl, string apiVersion)
		{
			ApiBaseUrl = apiBaseUrl;
			ApiVersion = apiVersion;
		}

		public void SetTimeout(TimeSpan timeout) => this.timeout = timeout;

		public Task<ApiResponseWrapper<TOut>> DoGetAsync<TArgs, TOut>(ApiRequestData<TArgs> requestData) where TOut : ServiceResponse
		{
			// The query is built from the public properties of the declared TArgs, skipping nulls,
			// formatting values in the invariant culture and escaping them: Page = 2, Name = "a
			// b", Tag = null gives Page=2&Name=a%20b.
			string query = requestData.Args == null ? string.Empty : string.Join("&", typeof(TArgs).GetProperties()
				.Select(p => (p.Name, Value: p.GetValue(requestData.Args)))
				.Where(p => p.Value != null)
				.Select(p => p.Name + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture))));
			var request = new HttpRequestMessage(HttpMethod.Get, BuildUri(requestData.Endpoint, query));
			return DoSendRequestAsync<TOut>(request, Guid.NewGuid(), true);
		}

		public Task<ApiResponseWrapper<TOut>> DoPostAsync<TArgs, TOut>(ApiRequestData<TArgs> requestData) where TOut : ServiceResponse
		{
			var request = new HttpRequestMessage(HttpMethod.Post, BuildUri(requestData.Endpoint, null))
			{
				Content = new StringContent(JsonConvert.SerializeObject(requestData.Args), Encoding.UTF8, "application/json")
			};
			return DoSendRequestAsync<TOut>(request, Guid.NewGuid(), true);
		}

		public Task<ApiResponseWrapper<TOut>> DoSendRequestAsync<TOut>(HttpRequestMessage reqMsg, Guid requestId, bool allowRepeat, CancellationToken? cancellationToken = null)
			where TOut : ServiceResponse
		{
			return DoSendRequestAsync<TOut>(reqMsg, requestId, allowRepeat, new JsonSerializerSettings(), cancellationToken);
		}

		public async Task<ApiResponseWrapper<TOut>> DoSendRequestAsync<TOut>(HttpRequestMessage reqMsg, Guid requestId, bool allowRepeat,
			JsonSerializerSettings jsonSerializerSettings, CancellationToken? cancellationToken = null)
			where TOut : ServiceResponse
		{
			// The body is read once up front because each attempt needs a fresh request message
			// with its own content.
			string body = reqMsg.Content == null ? null : await reqMsg.Content.ReadAsStringAsync().ConfigureAwait(false);
			for (int attempt = 1; ; attempt++)
			{
				using (var request = Copy(reqMsg, body))
				using (var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken ?? CancellationToken.None))
				{
					// Copy drops this header, so each attempt carries exactly one id, the same one
					// for all repeats of a call.
					request.Headers.Add("X-Request-Id", requestId.ToString());
					timeoutSource.CancelAfter(timeout);
					try
					{
						using (HttpResponseMessage response = await httpClient.SendAsync(request, timeoutSource.Token).ConfigureAwait(false))
						{
							string content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
							// Non-success statuses are not repeated; a 404 gives "404 " followed
							// by the reason phrase the server sent.
							if (!response.IsSuccessStatusCode)
								return Error<TOut>(response.StatusCode, $"{(int)response.StatusCode} {response.ReasonPhrase}");
							TOut result = JsonConvert.DeserializeObject<TOut>(content, jsonSerializerSettings);
							// A body of "null" or an empty body deserializes to null and becomes
							// an error carrying the response's status.
							return result == null
								? Error<TOut>(response.StatusCode, "Empty response")
								: new ApiResponseWrapper<TOut> { StatusCode = response.StatusCode, Response = result };
						}
					}
					catch (OperationCanceledException) when (cancellationToken?.IsCancellationRequested != true && allowRepeat && attempt < MaxRepeats)
					{
						// Timed out: repeat the request.
					}
					catch (Exception ex) when (ex is HttpRequestException || ex is OperationCanceledException || ex is JsonException)
					{
						// Reached for transport and JSON failures, for caller cancellation, and
						// for a timeout when repeats are off or on the third attempt; status 0 is
						// used here even when a body arrived but could not be parsed.
						return Error<TOut>(0, ex.Message);
					}
				}
			}
		}

		public void Dispose()
		{
			hostChangedSubscription.Dispose();
			httpClient.Dispose();
		}

		private Uri BuildUri(string endpoint, string query)
		{
			// The parts "X/", "/v1/" and "/Items" join as X/v1/Items; an empty version leaves out
			// its segment.
			string version = string.IsNullOrEmpty(ApiVersion) ? string.Empty : ApiVersion.Trim('/') + "/";
			var uri = new Uri(ApiBaseUrl.TrimEnd('/') + "/" + version + endpoint.TrimStart('/'));
			return string.IsNullOrEmpty(query) ? uri : new Uri(uri + "?" + query);
		}

		private static HttpRequestMessage Copy(HttpRequestMessage source, string body)
		{
			// Copies the method, the URI, the buffered body with its media type (JSON when none is
			// set) and the request headers other than X-Request-Id.
			var copy = new HttpRequestMessage(source.Method, source.RequestUri);
			if (body != null)
				copy.Content = new StringContent(body, Encoding.UTF8, source.Content.Headers.ContentType?.MediaType ?? "application/json");
			foreach (var header in source.Headers.Where(h => h.Key != "X-Request-Id"))
				copy.Headers.TryAddWithoutValidation(header.Key, header.Value);
			return copy;
		}

		private static ApiResponseWrapper<TOut> Error<TOut>(HttpStatusCode statusCode, string message)
		{
			return new ApiResponseWrapper<TOut> { StatusCode = statusCode, IsResponseError = true, ErrorMessage = message };
		}
	}
}
