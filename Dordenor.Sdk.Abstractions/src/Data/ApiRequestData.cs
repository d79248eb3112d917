/*
 * Pairs an API endpoint with the typed arguments sent to it.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public class ApiRequestData<TArgs>
    {
        public string Endpoint { get; set; }

        public TArgs Args { get; set; }
    }
}
