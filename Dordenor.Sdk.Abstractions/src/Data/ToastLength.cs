/*
 * Toast display durations: Short and Long.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public enum ToastLength
    {
        Short,
        Long
    }
}
