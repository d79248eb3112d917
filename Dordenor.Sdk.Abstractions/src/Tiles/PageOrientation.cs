/*
 * Vertical or horizontal page orientation, with Undefined as a third value.
 */
namespace Dordenor.Sdk.Abstractions.Tiles
{
    public enum PageOrientation
    {
        Vertical,
        Horizontal,
        Undefined
    }
}
