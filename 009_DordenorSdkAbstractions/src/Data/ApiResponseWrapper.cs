using System.Net;

namespace Dordenor.Sdk.Abstractions.Data
{
    public class ApiResponseWrapper<T>
    {
        public HttpStatusCode StatusCode { get; set; }

        public T Response { get; set; }
    }
}
