// Stand-in for the Android popups of Xamarin.Forms: an alert or action sheet prints what it
// shows, and the main thread answers it with cancel, as a user dismissing the dialog would.
using System;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal static class PopupManager
    {
        private static readonly object subscriber = new object();

        public static void Subscribe()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) =>
            {
                Console.WriteLine($"Alert: {args.Title} | {args.Message} | [{args.Accept}] [{args.Cancel}] -> {args.Cancel}");
                Device.BeginInvokeOnMainThread(() => args.SetResult(false));
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (page, args) =>
            {
                Console.WriteLine($"Action sheet: {args.Title} | {string.Join(" ", args.Buttons.Append(args.Destruction).Append(args.Cancel).Where(b => b != null).Select(b => $"[{b}]"))} -> {args.Cancel}");
                Device.BeginInvokeOnMainThread(() => args.SetResult(args.Cancel));
            });
        }
    }
}
