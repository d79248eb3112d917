/*
 * Error kinds; Default is the only one defined.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public enum ErrorType
    {
        Default
    }
}
