// Stand-in for Android starting the app when the user taps its icon, and no more. Like Xamarin.Android
// it loads the app's assemblies first, so Forms.Init finds the renderers they export. On the main
// thread it creates the application (MainApplication) and runs OnCreate, then creates the launcher
// activity and runs OnCreate, which starts MainActivity. It waits until the app has loaded
// (BelberelApp.AppLoaded) or crashed, lets the pages settle, prints what the app shows (the page
// tree: pages with their titles, tabs and icons, and the items of item views) and exits: 0 when
// start-up ended, 1 when the app crashed or start-up did not end.
using System;
using System.Collections;
using System.Linq;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Belberel.Sdk.XF;
using TalveVia.Mobile.Droid;
using Xamarin.Forms;

namespace DroidHost
{
    internal static class Program
    {
        private static readonly TimeSpan StartTimeout = TimeSpan.FromSeconds(90);

        private static int Main()
        {
            foreach (string path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                Assembly.Load(AssemblyName.GetAssemblyName(path));

            string apiHost = Environment.GetEnvironmentVariable("API_HOST");
            Console.WriteLine(apiHost == null ? "API host: the app's own setting" : $"API host: {apiHost} ({(IsReachable(apiHost) ? "reachable" : "unreachable")})");

            var ended = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            AndroidEnvironment.UnhandledExceptionRaiser += (sender, e) => ended.TrySetResult($"the app crashed: {e.Exception.GetBaseException().Message}");
            new Handler(Looper.MainLooper).Post(() =>
            {
                var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                application.RegisterActivityLifecycleCallbacks(new StartWatcher(ended));
                application.OnCreate();
                new Instrumentation().CallActivityOnCreate(new SplashActivity(), null);
            });

            string outcome = ended.Task.Wait(StartTimeout) ? ended.Task.Result : $"start-up did not end within {StartTimeout.TotalSeconds} s";
            string tree = Settle();
            Console.WriteLine($"Start-up ended: {outcome}");
            Console.Write(tree);
            return outcome == "the app loaded" ? 0 : 1;
        }

        /// <summary>
        /// Pages load their content after they appear: the tree is read once it has stayed the same for a second.
        /// </summary>
        private static string Settle()
        {
            string tree = null;
            for (int same = 0, tries = 0; same < 4 && tries < 60; tries++)
            {
                Thread.Sleep(250);
                string now = Device.InvokeOnMainThreadAsync(PageTree).Result;
                same = now == tree ? same + 1 : 0;
                tree = now;
            }
            return tree;
        }

        private static string PageTree()
        {
            var text = new StringBuilder("Page tree:\n");
            Page mainPage = Xamarin.Forms.Application.Current?.MainPage;
            if (mainPage == null)
                return text.AppendLine("  (no page)").ToString();
            Describe(mainPage, "  ", "", text);
            foreach (Page modal in mainPage.Navigation.ModalStack)
                Describe(modal, "  ", "modal ", text);
            return text.ToString();
        }

        private static void Describe(Element element, string indent, string role, StringBuilder text)
        {
            if (element is Page page)
            {
                if (page.Parent is TabbedPage tabbedPage)
                    role = tabbedPage.CurrentPage == page ? "tab (current) " : "tab ";
                string icon = (page.IconImageSource as FileImageSource)?.File;
                text.AppendLine($"{indent}{role}{page.GetType().Name}{(string.IsNullOrEmpty(page.Title) ? "" : $" \"{page.Title}\"")}{(icon == null ? "" : $" icon {icon}")}");
                indent += "  ";
            }
            else if (ItemsOf(element) is IEnumerable items)
            {
                object[] list = items.Cast<object>().ToArray();
                text.AppendLine($"{indent}{element.GetType().Name}: {list.Length} items{(list.Length == 0 ? "" : ": " + string.Join(", ", list.Select(NameOf)))}");
            }
            foreach (Element child in ((IElementController)element).LogicalChildren.ToArray())
                Describe(child, indent, "", text);
        }

        private static IEnumerable ItemsOf(Element element) => element switch
        {
            ItemsView itemsView => itemsView.ItemsSource,
            ListView listView => listView.ItemsSource,
            _ => BindableLayout.GetItemsSource(element)
        };

        private static string NameOf(object item)
        {
            Type type = item.GetType();
            object name = type.GetProperty("Title")?.GetValue(item) ?? type.GetProperty("Name")?.GetValue(item);
            return $"\"{name ?? item}\"";
        }

        private static bool IsReachable(string host)
        {
            try
            {
                var uri = new Uri(host);
                using var client = new TcpClient();
                return client.ConnectAsync(uri.Host, uri.Port).Wait(TimeSpan.FromSeconds(2));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Hears MainActivity resume, after its OnCreate loaded the app and before the app starts.
        /// </summary>
        private class StartWatcher : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks
        {
            private readonly TaskCompletionSource<string> ended;

            public StartWatcher(TaskCompletionSource<string> ended)
            {
                this.ended = ended;
            }

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
            {
            }

            public void OnActivityResumed(Activity activity)
            {
                if (activity is MainActivity && Xamarin.Forms.Application.Current is BelberelApp app)
                    app.AppLoaded += () => Task.FromResult(ended.TrySetResult("the app loaded"));
            }
        }
    }
}
