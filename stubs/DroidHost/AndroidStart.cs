// Stand-in for Android starting the app. Like Xamarin.Android it loads the app's assemblies before
// anything runs, so Forms.Init finds the renderers they export. On the main thread it creates the
// application (MainApplication) and runs OnCreate, then creates the launcher activity and runs
// OnCreate through the process's Instrumentation (a test may give its own), which starts
// MainActivity. Start-up ends when the app has loaded (BelberelApp.AppLoaded) or crashed. The page
// tree is what the app shows: pages with their titles, tabs and icons, and the items of item views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
    public static class AndroidStart
    {
        public const string Loaded = "the app loaded";

        public static void LoadAppAssemblies() => Load(typeof(MainActivity).Assembly, new HashSet<string>());

        private static void Load(Assembly assembly, HashSet<string> loaded)
        {
            foreach (AssemblyName name in assembly.GetReferencedAssemblies())
            {
                if (loaded.Add(name.FullName))
                    Load(Assembly.Load(name), loaded);
            }
        }

        public static Task<string> StartAsync(Instrumentation instrumentation = null)
        {
            var ended = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            EventHandler<RaiseThrowableEventArgs> crashed = (sender, e) => ended.TrySetResult($"the app crashed: {e.Exception.GetBaseException().Message}");
            AndroidEnvironment.UnhandledExceptionRaiser += crashed;
            ended.Task.ContinueWith(_ => AndroidEnvironment.UnhandledExceptionRaiser -= crashed);
            new Handler(Looper.MainLooper).Post(() =>
            {
                var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                application.RegisterActivityLifecycleCallbacks(new StartWatcher(ended));
                application.OnCreate();
                (instrumentation ?? new Instrumentation()).CallActivityOnCreate(new SplashActivity(), null);
            });
            return ended.Task;
        }

        /// <summary>
        /// Pages load their content after they appear: the tree is read once it has stayed the same
        /// for a second.
        /// </summary>
        public static string SettledPageTree()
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

        public static string PageTree()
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
                    app.AppLoaded += () => Task.FromResult(ended.TrySetResult(Loaded));
            }
        }
    }
}
