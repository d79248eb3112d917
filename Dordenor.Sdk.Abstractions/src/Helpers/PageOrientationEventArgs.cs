/*
 * Event arguments carrying a page orientation, using the PageOrientation type from the Tiles
 * namespace, set once at construction.
 */
using System;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.Abstractions.Helpers
{
    public class PageOrientationEventArgs : EventArgs
    {
        public PageOrientationEventArgs(PageOrientation orientation) => Orientation = orientation;

        public PageOrientation Orientation { get; }
    }
}
