/*
 * Shows a snackbar on an untyped view root, optionally with action button text and a callback.
 */
using System;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ISnackbarService
    {
        void ShowSnackbar(object viewRoot, string message, SnackbarLength length);

        void ShowSnackbar(object viewRoot, string message, SnackbarLength length, string actionMessage, Action action);
    }
}
