/*
 * The start: does what the Android head would do. It installs the Forms platform (the text
 * stand-in), registers the app's services with DependencyService, initialises the chat SDK
 * through the binding, creates the App with the launch URL (first argument, none by default),
 * sends it its start and hands the screen to the text renderer. "--push ARTICLE CATEGORY TITLE"
 * opens a push's article once the start screen is loaded. On end of input the app is sent to
 * sleep.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using NewsApp.Devices;
using NewsApp.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Text;

namespace NewsApp.Host
{
    public static class Program
    {
        static bool _registered;

        /// <summary>
        /// The bundled config, and the folder of the response cache.
        /// </summary>
        public static string ConfigPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "config.json");
        public static string CacheFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "NewsApp", "cache");

        public static int Main(string[] args)
        {
            var push = Array.IndexOf(args, "--push");
            var platform = Start(push == 0 ? null : args.FirstOrDefault(), app =>
            {
                if (push >= 0)
                    OpenPushOnLoad(app, int.Parse(args[push + 1]), int.Parse(args[push + 2]), args.ElementAtOrDefault(push + 3));
            });
            platform.Run(Console.In, Console.Out);
            return 0;
        }

        /// <summary>
        /// Installs the platform and the services, then creates and starts the app.
        /// </summary>
        public static TextPlatform Start(string launchUrl, Action<App> created = null)
        {
            // The app runs in the culture the device reports; a machine without one is a German phone.
            if (CultureInfo.CurrentCulture.Name.Length == 0)
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("de-DE");
            var platform = TextPlatform.Init();
            if (!_registered)
            {
                platform.Invoke(RegisterServices);
                AppTextRenderers.Register();
                Chat.Initialize();
                _registered = true;
            }
            platform.Start(() =>
            {
                var app = new App(launchUrl);
                created?.Invoke(app);
                return app;
            });
            return platform;
        }

        static void RegisterServices()
        {
            DependencyService.RegisterSingleton<IConfigLoader>(new ConfigLoader(ConfigPath));
            DependencyService.RegisterSingleton<IIOService>(new IOService(CacheFolder));
            DependencyService.Register<IDeviceAppInfoProvider, DeviceAppInfoProvider>();
            DependencyService.Register<IUuidGenerator, UuidGenerator>();
            DependencyService.Register<IReachabilityService, ReachabilityService>();
            DependencyService.Register<IHttpClient, HttpClientService>();
            DependencyService.Register<ILoginStoreService, LoginStoreService>();
            DependencyService.Register<IAppSettings, AppSettingsService>();

            DependencyService.Register<ICookiesService, CookiesService>();
            DependencyService.Register<ILoginService, LoginService>();
            DependencyService.Register<ILoginPresenter, LoginPresenter>();
            DependencyService.Register<IArticleService, ArticleService>();
            DependencyService.Register<IContentService, ContentService>();
            DependencyService.Register<IEventService, EventService>();
            DependencyService.Register<IChatServices, ChatServices>();

            DependencyService.Register<ICalendarService, CalendarService>();
            DependencyService.Register<IClipboardService, ClipboardService>();
            DependencyService.Register<IGeocoderService, GeocoderService>();
            DependencyService.Register<IQrCodeScanningService, QrCodeScanningService>();
            DependencyService.Register<IPlatformSpecificPush, PushHub>();
            DependencyService.Register<IGoogleAnalyticsService, AnalyticsService>();
            DependencyService.Register<IPlatformSpecificMail, MailService>();
            DependencyService.Register<IAppIndexingService, AppIndexingService>();
            DependencyService.Register<IPlatformSpecificImages, PlatformImages>();
        }

        /// <summary>
        /// A push the platform delivers opens its article through the start screen once the app
        /// has loaded.
        /// </summary>
        public static void OpenPushOnLoad(App app, int articleId, int categoryId, string title)
        {
            Action open = null;
            open = () =>
            {
                app.Loaded -= open;
                var start = ((app.MainPage as NavigationPage)?.RootPage as InformationPage)?.ViewModel as StartScreenInformationViewModel;
                start?.ShowArticle(articleId, categoryId, title, true);
            };
            app.Loaded += open;
        }
    }
}
