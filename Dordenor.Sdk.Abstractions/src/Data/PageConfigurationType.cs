/*
 * Whether a page is configured as a root or as a regular page.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public enum PageConfigurationType
    {
        Root,
        Page
    }
}
