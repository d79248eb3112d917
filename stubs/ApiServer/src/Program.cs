// Stand-in for the platform's HTTP API backend: answers the SDK's API calls from the data file beside it.
using System;
using System.IO;
using System.Threading.Tasks;
using Dordenor.Belberel.Tiles.Messages;
using Dordenor.Belberel.User.Contracts;
using Dordenor.Belberel.User.Contracts.Messages;
using Dordenor.Belberel.User.Messages;
using Dordenor.Common;
using Dordenor.Common.Messages;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Video.Contracts.Messages;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace ApiServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WebApplication app = Build(args);
            app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("ApiServer listening on " + string.Join(", ", app.Urls)));
            app.Run();
        }

        /// <summary>
        /// The server on the address of --urls (default http://127.0.0.1:5080), with the data of --data
        /// (default data.json beside the server), kept in memory and in its services as ApiData. Routes are "/{apiVersion}/{Service}/{Method}", each a
        /// POST of the method's args as JSON, answered with its ServiceResponse as JSON.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            var data = ApiData.Load(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
            var operators = new OperatorService(data);
            var users = new UserService(data);
            var catalog = new CatalogService(data);

            builder.Services.AddSingleton(data);
            WebApplication app = builder.Build();
            Map<GetSettingsArgs, GetSettingsResponse>(app, "Common/GetSettings", operators.GetSettings);
            Map<BootstrapArgs, BootstrapResponse>(app, "Go/GetBootstrap", operators.GetBootstrap);
            Map<GetBannersArgs, GetBannersResponse>(app, "Go/GetBanners", catalog.GetBanners);
            Map<GetTilesArgs, GetTilesResponse>(app, "Tiles/GetTiles", catalog.GetTiles);
            Map<GetProductsArgs, GetProductsResponse>(app, "Products/GetProducts", catalog.GetProducts);
            Map<InternalAuthenticationArgs, InternalAuthenticationResponse>(app, "User/Login", users.Login);
            Map<ValidateUserPinCodeArgs, ValidateUserPinCodeResponse>(app, "User/ValidateUserPinCode", users.ValidateUserPinCode);
            Map<SetUserPinCodeArgs, SetUserPinCodeResponse>(app, "User/SetUserPinCode", users.SetUserPinCode);
            Map<UpdateUserPinCodeArgs, UpdateUserPinCodeResponse>(app, "User/UpdateUserPinCode", users.UpdateUserPinCode);
            return app;
        }

        private static void Map<TArgs, TOut>(WebApplication app, string route, Func<TArgs, TOut> method)
            where TArgs : new()
            where TOut : ServiceResponse
        {
            app.MapPost("/{apiVersion}/" + route, async (HttpContext context) =>
            {
                string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
                TArgs args;
                try
                {
                    args = JsonConvert.DeserializeObject<TArgs>(body) ?? new TArgs();
                }
                catch (JsonException ex)
                {
                    return Results.BadRequest(ex.Message);
                }
                return Results.Text(JsonConvert.SerializeObject(method(args)), "application/json");
            });
        }
    }
}
