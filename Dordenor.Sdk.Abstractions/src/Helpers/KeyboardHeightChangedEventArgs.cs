/*
 * Event arguments carrying the keyboard height, which is set at construction and read-only
 * afterwards.
 */
using System;

namespace Dordenor.Sdk.Abstractions.Helpers
{
    public class KeyboardHeightChangedEventArgs : EventArgs
    {
        public KeyboardHeightChangedEventArgs(double height) => Height = height;

        public double Height { get; }
    }
}
