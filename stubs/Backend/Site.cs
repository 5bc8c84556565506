// Stand-in for the news backend's data: loads the site, its articles, comments, events, dealer,
// profiles and the central service's apps from data/*.json, and keeps what the app sends
// (comments, profiles, appointments, analytics, sent mails) in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Configuration;

namespace Backend
{
    public class Site
    {
        /// <summary>The app id that `nh_key = MD5(hash + AppId)` and `bas=…&id=` are checked against
        /// (setting "AppId", else "appId" of site.json, else 1).</summary>
        public int AppId { get; set; }

        /// <summary>The site-login mode (setting "LoginMode", else "loginMode" of site.json): "none";
        /// "user" (WordPress login page until a `wordpress_logged_in_…` cookie comes); "json" (the same,
        /// answered `{"error":{"error_code":130}}`); "password" (site password page until a
        /// `…_password_protected_auth` cookie comes).</summary>
        public string LoginMode { get; set; }

        public readonly JsonObject Data, Dealer, Search, Social, Central, EventsFile;
        public readonly List<JsonObject> Articles, Comments, Events, Categories, Profiles;
        public readonly List<string> Analytics = new List<string>();
        public readonly List<JsonObject> Appointments = new List<JsonObject>(), Outbox = new List<JsonObject>();
        int _nextId = 10000;

        /// <summary>The site's time zone (dates of comments, events and appointments).</summary>
        public static readonly TimeZoneInfo Tz = FindTimeZone();

        static TimeZoneInfo FindTimeZone()
        {
            try { return TimeZoneInfo.FindSystemTimeZoneById("Europe/Berlin"); }
            catch (TimeZoneNotFoundException) { return TimeZoneInfo.Local; }
        }

        public Site(string dir, IConfiguration config = null)
        {
            JsonObject Load(string name) => JsonNode.Parse(File.ReadAllText(Path.Combine(dir, name))).AsObject();
            Data = Load("site.json");
            var articles = Load("articles.json");
            EventsFile = Load("events.json");
            Dealer = Load("dealer.json");
            Search = Load("search.json");
            Social = Load("social.json");
            Central = Load("central.json");
            Articles = Objects(articles["articles"]);
            Comments = Objects(articles["comments"]);
            Events = Objects(EventsFile["events"]);
            Categories = Objects(Data["categories"]);
            Profiles = Objects(Dealer["profiles"]);
            AppId = int.TryParse(config?["AppId"], out var id) ? id : (int?)Data["appId"] ?? 1;
            LoginMode = config?["LoginMode"] ?? (string)Data["loginMode"] ?? "none";
        }

        public int NextId() => ++_nextId;

        public static List<JsonObject> Objects(JsonNode array) =>
            array == null ? new List<JsonObject>() : array.AsArray().Select(n => n.AsObject()).ToList();

        public static long Unix(string iso) => string.IsNullOrEmpty(iso) ? 0 : DateTimeOffset.Parse(iso).ToUnixTimeSeconds();

        public static string Md5(string text) =>
            Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text ?? ""))).ToLowerInvariant();

        public static JsonObject Error(int code = 0, string message = "") =>
            new JsonObject { ["error_code"] = code, ["error_message"] = message };

        /// <summary>The key the app sends beside a profile hash: MD5 of hash followed by the app id.</summary>
        public bool KeyMatches(string hash, string key) =>
            !string.IsNullOrEmpty(hash) && string.Equals(Md5(hash + AppId), key, StringComparison.OrdinalIgnoreCase);

        // ---- categories and articles ----

        public JsonObject Category(long id) => Categories.FirstOrDefault(c => (long)c["id"] == id);

        public static List<long> Cats(JsonObject article) => article["cats"].AsArray().Select(c => (long)c).ToList();

        public static bool IsPage(JsonObject a) => (string)a["type"] == "page";

        /// <summary>True when the category is the one given or lies below it.</summary>
        public bool Within(long cat, long ancestor)
        {
            for (var c = Category(cat); c != null; c = Category((long)c["parent_id"]))
                if ((long)c["id"] == ancestor) return true;
            return false;
        }

        /// <summary>Posts (not pages), newest first.</summary>
        public IEnumerable<JsonObject> Posts() =>
            Articles.Where(a => !IsPage(a)).OrderByDescending(a => Unix((string)a["date"]));

        public IEnumerable<JsonObject> PostsIn(long cat) => Posts().Where(a => Cats(a).Any(c => Within(c, cat)));

        public JsonObject Article(long id) => Articles.FirstOrDefault(a => (long)a["id"] == id);

        /// <summary>The password of the protected category an article lies in, or null.</summary>
        public string ArticlePassword(JsonObject a) =>
            Cats(a).Select(c => Categories.FirstOrDefault(k => (string)k["password"] != null && Within(c, (long)k["id"])))
                   .Where(k => k != null).Select(k => (string)k["password"]).FirstOrDefault();

        public static string ArticlePath(JsonObject a) => IsPage(a) ? a["slug"] + "/"
            : DateTimeOffset.Parse((string)a["date"]).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "/" + a["slug"] + "/";

        /// <summary>Finds an article by its address on the site (the path after the site's base).</summary>
        public JsonObject ArticleByUrl(string path)
        {
            if (path == null) return null;
            path = path.Split('?', '#')[0].Trim('/');
            return Articles.FirstOrDefault(a => ArticlePath(a).Trim('/') == path);
        }

        public JsonObject User(string login) => Objects(Data["users"]).FirstOrDefault(u =>
            string.Equals((string)u["login"], login, StringComparison.OrdinalIgnoreCase) ||
            string.Equals((string)u["email"], login, StringComparison.OrdinalIgnoreCase));

        /// <summary>Value of the login cookie of a user: stable across runs, changes with the password.</summary>
        public string UserToken(JsonObject user) => Md5(user["login"] + "|" + user["password"] + "|" + Data["name"]);

        public string SitePasswordToken() => Md5("password-protected|" + Data["sitePassword"] + "|" + Data["name"]);

        public JsonArray Operations() => Dealer["workshop"]["operations"].AsArray();

        public JsonObject App(int id) => Objects(Central["apps"]).FirstOrDefault(a => (int)a["id"] == id);

        public void Log(string line)
        {
            Console.WriteLine("[backend] " + line);
        }
    }
}
