// Stand-in for Android starting the app when the user taps its icon, and no more: it starts the app
// (see AndroidStart), prints how start-up ended and what the app shows, and exits: 0 when the app
// loaded, 1 when it crashed or start-up did not end.
using System;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace DroidHost
{
    internal static class Program
    {
        private static readonly TimeSpan StartTimeout = TimeSpan.FromSeconds(90);

        private static int Main()
        {
            AndroidStart.LoadAppAssemblies();
            string apiHost = Environment.GetEnvironmentVariable("API_HOST");
            Console.WriteLine(apiHost == null ? "API host: the app's own setting" : $"API host: {apiHost} ({(IsReachable(apiHost) ? "reachable" : "unreachable")})");

            Task<string> start = AndroidStart.StartAsync();
            string outcome = start.Wait(StartTimeout) ? start.Result : $"start-up did not end within {StartTimeout.TotalSeconds} s";
            string tree = AndroidStart.SettledPageTree();
            Console.WriteLine($"Start-up ended: {outcome}");
            Console.Write(tree);
            return outcome == AndroidStart.Loaded ? 0 : 1;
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
    }
}
