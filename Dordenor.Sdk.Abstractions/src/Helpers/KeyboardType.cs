/*
 * Keyboard kinds: normal or numeric, each with a secure variant.
 */
namespace Dordenor.Sdk.Abstractions.Helpers
{
    public enum KeyboardType
    {
        Normal,
        NormalSecure,
        Numeric,
        NumericSecure
    }
}
