/*
 * Image roles for tile layouts; Default is the only one defined.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public enum ImageRole
    {
        Default
    }
}
