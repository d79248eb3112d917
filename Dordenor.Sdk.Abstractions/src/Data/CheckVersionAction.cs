/*
 * Version check outcome levels None, Info and Blocker, matching the strings in
 * BootstrapResponse.CheckVersionAction.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public enum CheckVersionAction
    {
        None,
        Info,
        Blocker
    }
}
