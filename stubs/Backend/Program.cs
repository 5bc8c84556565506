// Stand-in for the news backend: the WordPress site with the app plugin (queries `ynaa=`, `mapp=`,
// `mapps=`, `password-protected=login` on "/"), the central app service (`bas=`) and the Countly
// analytics server (`/i`), all served by one ASP.NET Core server from the JSON files in data/.
// Start: dotnet run --project stubs/Backend -- --urls http://127.0.0.1:5080 [--AppId=1] [--LoginMode=user]
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Backend
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--urls");
            var url = i >= 0 && i + 1 < args.Length ? args[i + 1] : "http://127.0.0.1:5080";
            var app = BackendServer.Start(url, null, args);
            Console.WriteLine("[backend] listening on " + string.Join(", ", app.Urls));
            app.WaitForShutdown();
        }
    }

    public static class BackendServer
    {
        /// <summary>
        /// Starts the backend on `url` (port 0 takes a free port; `app.Urls` then holds the bound
        /// address) and returns the running app; stop it with `StopAsync`. The data comes from
        /// `dataDir`, by default data/ beside this assembly. `args` are configuration, e.g.
        /// "--AppId=7", "--LoginMode=user".
        /// </summary>
        public static WebApplication Start(string url, string dataDir = null, params string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args ?? new string[0], ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.Logging.AddConsole();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var site = new Site(dataDir ?? builder.Configuration["DataDir"]
                ?? Path.Combine(Path.GetDirectoryName(typeof(Site).Assembly.Location), "data"), builder.Configuration);
            builder.Services.AddSingleton(site);
            var app = builder.Build();
            app.Urls.Clear();
            app.Urls.Add(url);
            app.Run(ctx => new Call(site, ctx).Handle());
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        /// <summary>The data and in-memory state of a started backend (settings AppId, LoginMode can be changed).</summary>
        public static Site GetSite(this WebApplication app) => app.Services.GetRequiredService<Site>();
    }

    class Reply
    {
        public int Status = 200;
        public string Type;
        public byte[] Bytes;
    }

    /// <summary>One request: reads it, dispatches it by path and query, answers it.</summary>
    partial class Call
    {
        static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        static readonly byte[] Pixel = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

        readonly Site S;
        readonly HttpContext Ctx;
        readonly IQueryCollection Q;
        readonly string Base;
        IFormCollection Form;
        string Body;

        public Call(Site site, HttpContext ctx)
        {
            S = site;
            Ctx = ctx;
            Q = ctx.Request.Query;
            Base = $"{ctx.Request.Scheme}://{ctx.Request.Host}/";
        }

        bool IsPost => HttpMethods.IsPost(Ctx.Request.Method);

        string P(string name) => Q[name].FirstOrDefault();

        string F(string name) => Form?[name].FirstOrDefault();

        int Int(string name, int fallback) => int.TryParse(P(name), out var v) ? v : fallback;

        /// <summary>`changes` is 0 only when the app sends the timestamp it already holds.</summary>
        int Changes(long timestamp) => P("nh_ts") == timestamp.ToString() ? 0 : 1;

        public async Task Handle()
        {
            var request = Ctx.Request;
            if (request.HasFormContentType)
                Form = await request.ReadFormAsync();
            else if (IsPost)
                Body = await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync();

            Reply reply;
            lock (S)
            {
                if (request.Path.Value?.Trim('/') != "i")
                    S.Log($"{request.Method} {request.Path}{request.QueryString}");
                try { reply = Dispatch(request.Path.Value ?? "/"); }
                catch (Exception e) { S.Log("error: " + e); reply = Json(new JsonObject { ["error"] = Site.Error(500, e.Message) }, 500); }
            }
            Ctx.Response.StatusCode = reply.Status;
            Ctx.Response.ContentType = reply.Type;
            await Ctx.Response.Body.WriteAsync(reply.Bytes);
        }

        /// <summary>The API is told by its query keys (on "/" or wherever the site lives); other
        /// paths are the site's pages, `/i` the analytics and `/wp-content/uploads/` the images.</summary>
        Reply Dispatch(string path)
        {
            if (path.Trim('/') == "i")
                return Analytics();
            if (path.StartsWith("/wp-content/uploads/"))
                return new Reply { Type = "image/png", Bytes = Pixel };
            if (P("password-protected") == "login")
                return IsPost ? PasswordLogin() : PasswordPage(null);
            if (P("bas") != null)
                return CentralService(P("bas"));
            if (P("mapp") == "nh_profile" && P("nh_action") == "login")
                return UserLogin();

            var wall = LoginWall();
            if (wall != null)
                return wall;
            if (P("ynaa") != null)
                return SiteApi(P("ynaa"));
            if (P("mapp") == "nh_profile")
                return Profile();
            if (P("mapps") != null)
                return Workshop(P("mapps"));
            return path.Trim('/') == "" ? HomePage() : WebPage(path);
        }

        // ---- replies ----

        Reply Text(string type, string text, int status = 200) =>
            new Reply { Status = status, Type = type, Bytes = Encoding.UTF8.GetBytes(text.Replace("{site}", Base)) };

        Reply Json(JsonNode node, int status = 200) => Text("application/json; charset=utf-8", node.ToJsonString(Options), status);

        Reply Html(string title, string body, int status = 200) => Text("text/html; charset=utf-8",
            "<!DOCTYPE html>\n<html lang=\"de\"><head><meta charset=\"utf-8\"><title>" + title + " – " + S.Data["name"]
            + "</title></head>\n<body>\n" + body + "\n</body></html>", status);

        /// <summary>A page of the site whose app part lies between the plugin's markers.</summary>
        Reply AppPage(string title, string content, int status = 200) =>
            Html(title, "[#NH_DRARAVIA_START#]<div class=\"nh-content\">" + content + "</div>[#NH_DRARAVIA_END#]", status);

        JsonObject ReadBody()
        {
            try { return string.IsNullOrWhiteSpace(Body) ? null : JsonNode.Parse(Body) as JsonObject; }
            catch (JsonException) { return null; }
        }
    }
}
