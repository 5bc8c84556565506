/*
 * The app's platform services that are plain .NET work, written for this console head as the
 * Android head would: files, HTTP with the stored login cookie, ids, the bundled config, device
 * facts, reachability, the stored account and the app's name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Plugin.Settings;
using Xamarin.Forms;

namespace NewsApp.Host
{
    /// <summary>
    /// File work over System.IO; every path is used as the caller passes it.
    /// </summary>
    public class IOService : IIOService
    {
        readonly string _cacheFolder;

        /// <summary>
        /// The folder is stored without a check; GetCacheFolder returns it as given.
        /// </summary>
        public IOService(string cacheFolder)
        {
            _cacheFolder = cacheFolder;
        }

        /// <summary>
        /// CreateDirectory does nothing when the folder exists and also creates missing parent
        /// folders.
        /// </summary>
        public void CreateDirectoryIfNotExists(string apiDir) => Directory.CreateDirectory(apiDir);

        public bool FileExists(string cachePath) => File.Exists(cachePath);

        public DateTime GetLastFileWriteTimeUt(string cachePath) => File.GetLastWriteTimeUtc(cachePath);

        public string ReadAllTextFromFile(string path) => File.ReadAllText(path);

        public void WriteAllTextToFile(string path, string text)
        {
            // The parent folder is created first, so a write into a cache subfolder that does not
            // exist yet still succeeds.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        public string GetCacheFolder() => _cacheFolder;

        public void DownloadFile(string url, string path)
        {
            // Blocks on Result until the whole body is in memory, then writes it in one step; a
            // failed request surfaces as an AggregateException.
            using (var client = new HttpClient())
                File.WriteAllBytes(path, client.GetByteArrayAsync(url).Result);
        }

        public void DeleteFolder(string directory)
        {
            // Deleting a folder that is not there is a no-op; true removes its contents as well.
            if (Directory.Exists(directory))
                Directory.Delete(directory, true);
        }

        /// <summary>
        /// Sums every file in all subfolders, e.g. 100 and 250 bytes in nested folders give 350; a
        /// missing folder gives 0.
        /// </summary>
        public long GetFolderSize(string path) =>
            Directory.Exists(path) ? Directory.EnumerateFiles(path, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length) : 0;
    }

    /// <summary>
    /// Keeps the cookies the server sets, and sends the login cookie that the app stored to the
    /// site it came from only, as a phone's cookie store sends a cookie to its own host.
    /// </summary>
    public class HttpClientService : IHttpClient
    {
        /// <summary>
        /// Settings key holding the cookie value and its host, joined by a newline.
        /// </summary>
        const string CookieSiteKey = "HostCookieSite";
        /// <summary>
        /// Replaced by ClearCookies, so the cookies the server set are dropped along with the old
        /// client.
        /// </summary>
        HttpClient _client;

        public HttpClientService()
        {
            ClearCookies();
        }

        public Task<string> Get(string url) => Send(new HttpRequestMessage(HttpMethod.Get, url));

        public Task<string> Post(string url, Dictionary<string, string> dataDictionary) =>
            Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = new FormUrlEncodedContent(dataDictionary) });

        public Task<string> PostObject<T>(string url, T postObject) =>
            Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(JsonConvert.SerializeObject(postObject), Encoding.UTF8, "application/json") });

        public void ClearCookies()
        {
            // The handler's CookieContainer keeps cookies from responses and sends them back on
            // later requests through this client.
            _client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        }

        async Task<string> Send(HttpRequestMessage request)
        {
            // Null when no ICookiesService is registered, and then no Cookie header is added.
            var cookies = DependencyService.Get<ICookiesService>();
            // The && chain calls CookieSite only when cookie info exists, so a site is noted only
            // then; the host comparison is exact.
            if (cookies != null && cookies.HasCookieInfo() && request.RequestUri.Host == CookieSite(cookies.CookieValues))
                request.Headers.Add("Cookie", cookies.CookieName + "=" + cookies.CookieValues);
            var response = await _client.SendAsync(request);
            // Non-2xx statuses throw HttpRequestException, so callers never get an error body as a
            // result.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// The host of the site a stored cookie came from. The app keeps only the cookie's name and
        /// value, so the site shown when a value is first sent is noted with it.
        /// </summary>
        static string CookieSite(string value)
        {
            // With nothing stored, the split gives a single element and no host.
            var noted = CrossSettings.Current.GetValueOrDefault(CookieSiteKey, "").Split('\n');
            // A note is rewritten when the value changed or has no host; the host is then taken
            // from App.Config.Url, so a new value "xyz" is stored as "xyz" plus that host.
            if (noted[0] != value || noted.Length < 2)
                CrossSettings.Current.AddOrUpdateValue(CookieSiteKey, string.Join("\n", noted = new[] { value, new Uri(App.Config.Url).Host }));
            // A cookie keeps its first noted host until its value changes.
            return noted[1];
        }
    }

    public class UuidGenerator : IUuidGenerator
    {
        /// <summary>
        /// Standard 36-character hyphenated GUID text, new on each call.
        /// </summary>
        public string New() => Guid.NewGuid().ToString();
    }

    public class ConfigLoader : IConfigLoader
    {
        readonly string _path;

        public ConfigLoader(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Reads the file on each call; nothing is cached.
        /// </summary>
        public string GetConfigJson() => File.ReadAllText(_path);
    }

    public class DeviceAppInfoProvider : IDeviceAppInfoProvider
    {
        /// <summary>
        /// Name and serial are both the machine name, OsName is fixed as the Android head reports
        /// it, and the screen sizes are truncated to whole numbers.
        /// </summary>
        public DeviceAppInfo GetInfo() => new DeviceAppInfo
        {
            DeviceName = Environment.MachineName,
            DeviceSerial = Environment.MachineName,
            OsName = "Android",
            OsVersion = Environment.OSVersion.Version.ToString(),
            ScreenWidth = (int)Device.Info.ScaledScreenSize.Width,
            ScreenHeight = (int)Device.Info.ScaledScreenSize.Height,
            AppVersion = typeof(App).Assembly.GetName().Version.ToString(),
            Locale = System.Globalization.CultureInfo.CurrentCulture.Name
        };
    }

    /// <summary>
    /// The internet is taken as reachable when the site's host accepts a connection.
    /// </summary>
    public class ReachabilityService : IReachabilityService
    {
        public bool IsInternetConnectionAvailable
        {
            get
            {
                try
                {
                    // Checks the API server when App.Api exists, else the config URL; Uri supplies
                    // the scheme's default port when none is given.
                    var uri = new Uri(App.Api?.Server ?? App.Config.Url);
                    // Waits at most 2000 ms; any exception, such as a bad URI or a refused
                    // connection, falls to the catch.
                    using (var client = new TcpClient())
                        return client.ConnectAsync(uri.Host, uri.Port).Wait(2000) && client.Connected;
                }
                catch
                {
                    return false;
                }
            }
        }
    }

    public class LoginStoreService : ILoginStoreService
    {
        /// <summary>
        /// The three settings keys; DeleteAccount removes all of them.
        /// </summary>
        const string UserKey = "LoginStore.User", PasswordKey = "LoginStore.Password", PropertyKey = "LoginStore.Property";

        public void SaveLogin(string userName, string password)
        {
            CrossSettings.Current.AddOrUpdateValue(UserKey, userName);
            CrossSettings.Current.AddOrUpdateValue(PasswordKey, password);
        }

        public string GetUserName() => CrossSettings.Current.GetValueOrDefault(UserKey, string.Empty);

        public string GetPassword() => CrossSettings.Current.GetValueOrDefault(PasswordKey, string.Empty);

        /// <summary>
        /// Both the name and the password must be non-empty.
        /// </summary>
        public bool LoginExists() => !string.IsNullOrEmpty(GetUserName()) && !string.IsNullOrEmpty(GetPassword());

        public bool DeleteAccount()
        {
            // Read before removing, so the result tells whether a full login existed.
            var existed = LoginExists();
            CrossSettings.Current.Remove(UserKey);
            CrossSettings.Current.Remove(PasswordKey);
            CrossSettings.Current.Remove(PropertyKey);
            return existed;
        }

        public bool AddProperty(string prop)
        {
            CrossSettings.Current.AddOrUpdateValue(PropertyKey, prop);
            // Always true.
            return true;
        }

        public string GetProperty() => CrossSettings.Current.GetValueOrDefault(PropertyKey, string.Empty);
    }

    public class AppSettingsService : IAppSettings
    {
        public string AppName() => "NewsApp";
    }
}
