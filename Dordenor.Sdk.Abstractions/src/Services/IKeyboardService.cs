/*
 * On-screen keyboard: hide it, read its height, and receive shown, hidden and height-change
 * events.
 */
using System;
using Dordenor.Sdk.Abstractions.Helpers;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IKeyboardService
    {
        void HideKeyboard();

        event EventHandler OnKeyboardShown;
        event EventHandler OnKeyboardHidden;
        event EventHandler<KeyboardHeightChangedEventArgs> OnKeyboardHeightChanged;

        double HeightOfKeyboard { get; }
    }
}
