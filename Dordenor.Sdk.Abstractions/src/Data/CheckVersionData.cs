/*
 * Version check outcome: the action to take and the version it refers to.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public class CheckVersionData
    {
        public CheckVersionAction Action { get; set; }

        public string Version { get; set; }
    }
}
