using System;
using System.Linq;
using System.Threading.Tasks;
using ApiServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace TalveVia.Tests
{
    /// <summary>
    /// stubs/ApiServer started in-process on a free loopback port with its data.json; Data is the server's live data.
    /// </summary>
    public sealed class ApiServerForTest : IAsyncDisposable
    {
        private readonly WebApplication app;
        private bool stopped;

        private ApiServerForTest(WebApplication app)
        {
            this.app = app;
        }

        public string Url => app.Urls.First();

        public ApiData Data => app.Services.GetRequiredService<ApiData>();

        public static async Task<ApiServerForTest> StartAsync()
        {
            var app = Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await app.StartAsync();
            return new ApiServerForTest(app);
        }

        /// <summary>
        /// Stops the server; later calls do nothing.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (stopped)
                return;
            stopped = true;
            await app.StopAsync();
            await app.DisposeAsync();
        }
    }
}
