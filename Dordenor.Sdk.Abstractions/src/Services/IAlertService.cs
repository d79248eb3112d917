/*
 * Asynchronous dialogs: plain alerts, confirm alerts, callback-driven alerts and text-input alerts
 * with a chosen keyboard type.
 */
using System;
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Helpers;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IAlertService
    {

        /// <summary>
        /// The two-button variant returns a bool, while the three-string overload returns no
        /// result.
        /// </summary>
        Task<bool> DisplayAlertAsync(string title, string message, string ok, string cancel);

        Task DisplayAlertAsync(string title, string message, string cancel);

        /// <summary>
        /// Takes an action for each button instead of returning the choice.
        /// </summary>
        Task DisplayAlertAsync(string title, string message, string negativeText, string positiveText, Action negativeAction, Action positiveAction);

        Task<InputAlertResult> DisplayInputAlertAsync(string title, string message, string ok, string cancel, KeyboardType keyboardType);

        Task<InputAlertResult> DisplayInputAlertAsync(string title, string message, string ok, string cancel, KeyboardType keyboardType, string inputPlaceholder);
    }
}
