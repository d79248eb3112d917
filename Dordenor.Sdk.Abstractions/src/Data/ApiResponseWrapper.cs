using System.Net;

namespace Dordenor.Sdk.Abstractions.Data
{
    public class ApiResponseWrapper<T>
    {
        public HttpStatusCode StatusCode { get; set; }

        public T Response { get; set; }

        /// <summary>
        /// The server could not be reached, answered with an HTTP error or with no readable reply.
        /// </summary>
        public bool IsResponseError { get; set; }

        public string ErrorMessage { get; set; }
    }
}
