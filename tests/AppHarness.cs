using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Backend;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Plugin.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Text;
using Xunit;

// The app, the Forms platform and the chat SDK's call record are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NewsApp.Tests
{
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppHarness>
    {
    }

    /// <summary>
    /// The backend stand-in on a free loopback port, and the app started as the Host starts it,
    /// driven through the text platform: Screen, Tap (by the text of a numbered line), Type.
    /// </summary>
    public sealed class AppHarness : IDisposable
    {
        readonly string _folder = Path.Combine(Path.GetTempPath(), "newsapp-tests-" + Guid.NewGuid().ToString("N"));

        public WebApplication Backend { get; }
        public Site Site => Backend.GetSite();
        public string Url { get; }
        public TextPlatform Platform { get; private set; }
        public App App { get; private set; }

        public AppHarness()
        {
            Directory.CreateDirectory(_folder);
            Backend = BackendServer.Start("http://127.0.0.1:0");
            Url = Backend.Urls.First().TrimEnd('/') + "/";
            var config = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "config.json")));
            config["LocalUrls"] = new JObject { ["de"] = Url };
            config["CentralServiceUrl"] = Url;
            config["CountlyServer"] = Url.TrimEnd('/');
            NewsApp.Host.Program.ConfigPath = Path.Combine(_folder, "config.json");
            NewsApp.Host.Program.CacheFolder = Path.Combine(_folder, "cache");
            File.WriteAllText(NewsApp.Host.Program.ConfigPath, config.ToString());
        }

        /// <summary>
        /// Starts a new app on fresh settings (or on the previous run's, to test a restart) and
        /// waits until it is idle; the previous app stops listening.
        /// </summary>
        public string Start(string launchUrl = null, bool keepSettings = false, Action<App> created = null)
        {
            if (App != null)
                Retire(App);
            if (!keepSettings)
            {
                CrossSettings.Current = new JsonFileSettings(Path.Combine(_folder, Guid.NewGuid().ToString("N") + ".json"));
                if (Directory.Exists(NewsApp.Host.Program.CacheFolder))
                    Directory.Delete(NewsApp.Host.Program.CacheFolder, true);
            }
            var loaded = new System.Threading.ManualResetEventSlim();
            Platform = NewsApp.Host.Program.Start(launchUrl, app => { App = app; app.Loaded += loaded.Set; created?.Invoke(app); });
            Platform.WaitIdle();
            // The start ends with a pause before its reachability check; a started app waits for it.
            if (Platform.Invoke(() => App.MainPage is NavigationPage))
                loaded.Wait(5000);
            return Screen();
        }

        /// <summary>
        /// The screen once what its drawing started (the first page of a list) has loaded.
        /// </summary>
        public string Screen()
        {
            Platform.Screen();
            Platform.WaitIdle();
            return Platform.Screen();
        }

        /// <summary>
        /// Taps the first numbered line that holds the text, and gives the screen after it.
        /// </summary>
        public string Tap(string text) => Command(Number(text).ToString());

        public string Type(string text, string value) => Command(Number(text) + " " + value);

        public string Command(string command)
        {
            Platform.Command(command);
            Platform.WaitIdle();
            return Screen();
        }

        int Number(string text)
        {
            var match = Screen().Split('\n').Select(l => Regex.Match(l, @"^\s*\[(\d+)\]\s*(.*)$"))
                .FirstOrDefault(m => m.Success && m.Groups[2].Value.Contains(text));
            Assert.True(match != null, "no line \"" + text + "\" on\n" + Screen());
            return int.Parse(match.Groups[1].Value);
        }

        /// <summary>
        /// The old app goes to sleep, and its subscriptions would otherwise answer for the new one.
        /// </summary>
        void Retire(App app)
        {
            Platform.Invoke(app.SendSleep);   // stops its analytics session timer
            foreach (var message in new[] { "ReloadInformation", "DeleteCacheAndReloadInformation", "LogoutAndReload" })
                MessagingCenter.Unsubscribe<object>(app, message);
            var presenter = DependencyService.Get<ILoginPresenter>();
            foreach (var field in presenter.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                var handlers = (Delegate)field.GetValue(presenter);
                foreach (var handler in handlers?.GetInvocationList() ?? new Delegate[0])
                    if (handler.Target == app || handler.Target?.GetType().GetFields().Any(f => f.GetValue(handler.Target) == app) == true)
                        handlers = Delegate.Remove(handlers, handler);
                field.SetValue(presenter, handlers);
            }
        }

        public void Dispose()
        {
            Backend.StopAsync().Wait();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }
    }
}
