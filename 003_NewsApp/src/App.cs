/*
 * Picks the backend address at startup, builds the Api client and takes the app from loading
 * prerequisites to the main navigation page. The constructor weighs Config.Url, the stored backend
 * URL and an incoming scheme URI. With no stored URL it shows the change-URL page; otherwise it
 * creates Api and calls LoadDataAndRun. LoadDataAndRun shows StartPage and gives Run and OnFail to
 * a ReadyToStartAccumulator, which calls Run with settings, backend settings and categories. Run
 * stores these in static fields, sets up colors, language, ads and push subscriptions, and builds
 * the InformationPage inside a NavigationPage. Every later reload (messages, login presenter, URL
 * change, resume) goes back through Run or Resume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using NewsApp.Navigation;
using Newtonsoft.Json;
using NewsApp.Services;

namespace NewsApp
{
    public class App : Application
    {
        private static readonly ILogger _logger = LogFactory.Create(typeof(App));
        /// <summary>
        /// Wraps the root page's navigation. Run replaces it on each rebuild and detaches the old
        /// instance's handlers first.
        /// </summary>
        private ApplicationNavigation _navigation;
        /// <summary>
        /// The NavigationPage built by Run. OnShowPageRequested puts it back as MainPage after a
        /// login page has replaced it.
        /// </summary>
        private Page _rootPage;
        /// <summary>
        /// Set to null before Run is called from a reload. When Run then gets null settings, a null
        /// page makes it return without loading data.
        /// </summary>
        private InformationPage _page;

        /// <summary>
        /// Loaded once when the type is initialised. Its Url is later overwritten from the stored
        /// backend URL and restored when a URL change is cancelled.
        /// </summary>
        public static Config Config = Config.Load();
        /// <summary>
        /// The settings last passed to Run. Run compares this by reference to decide whether to
        /// merge the backend menu.
        /// </summary>
        public static Settings _settings;
        public static Categories _categories { get; set; }
        public static Api Api { get; set; }
        public static Storage Storage { get; set; }
        public static Countly Countly { get; set; }
        /// <summary>
        /// Set true in OnStart and OnResume, and false in OnSleep.
        /// </summary>
        public static bool ApplicationIsActive = false;
        public static string userLogin { get; set; }
        public static string userPassword { get; set; }
        public static bool onboardingVisible = false;
        public static string categoryLoginPassword { get; set; }
        /// <summary>
        /// Each event starts with an empty delegate, so raising it without subscribers does not
        /// throw NullReferenceException.
        /// </summary>
        public event Action<ISupportedOrientation> PageChanging = delegate { };
        public event Action Loaded = delegate { };
        public event Action OnClearCache = delegate { };
        public event Action ClearBranchData = delegate { };
        public event Action DoLogin = delegate { };
        public static IReachabilityService Reachability { get; set; }

        public static IAppIndexingService AppIndex { get; set; }

        public static DeviceAppInfo DeviceAppInfo { get; set; }

        /// <summary>
        /// Replaced on every load or resume, so only the newest accumulator's Run, Resume or OnFail
        /// callbacks are held here.
        /// </summary>
        private ReadyToStartAccumulator _prerequisites;

        private int _iTunesIDForAppDelegate;
        private bool _branchIsActive;
        private string _branchKey;

        private readonly ILoginPresenter _presenter;
        public static BackendSettings _backendSettings { get; set; }

        public static bool StartView_isShowing = true;
        public int iTunesIDForAppDelegate => _iTunesIDForAppDelegate;

        public bool branchIsActive => _branchIsActive;

        public string branchKey => _branchKey;

        /// <summary>
        /// True when the stored backend URL differs from Config.Url, for example while the
        /// change-URL page has a candidate address in Config.Url.
        /// </summary>
        public static bool BackendUrlChanged => Storage.AppSettings.BackendUrl != Config.Url;

        public App(string newUri)
        {
            _presenter = DependencyService.Get<ILoginPresenter>();
            // Storage must exist before any AppSettings read below, including the Uuid and
            // BackendUrl checks.
            Storage = new Storage();
            Reachability = CreatReachabilityService();
            Countly = CreateCountly();
            AppIndex = CreateAppIndexingService();


            DeviceAppInfo = DependencyService.Get<IDeviceAppInfoProvider>().GetInfo();

            // The Uuid is generated only when none is stored, so later launches reuse the
            // persisted value.
            if (string.IsNullOrEmpty(Storage.AppSettings.Uuid))
                Storage.AppSettings.Uuid = DependencyService.Get<IUuidGenerator>().New();




            //---------------------------Control of appid and domain---------------------------//

            if (!string.IsNullOrEmpty(Config.Url) && string.IsNullOrEmpty(Storage.AppSettings.BackendUrl))
            {
                // First launch with a configured URL: the stored URL is seeded from Config, so the
                // next check finds them equal and keeps the cache.
                Storage.AppSettings.BackendUrl = Config.Url;
            }
            // If the stored URL is A and Config.Url is B, the cached data belongs to A, so the
            // cache is deleted and B is stored.
            if (!string.IsNullOrEmpty(Config.Url) && !string.IsNullOrEmpty(Storage.AppSettings.BackendUrl) && Config.Url != Storage.AppSettings.BackendUrl)
            {
                ClearCache();
                Storage.AppSettings.BackendUrl = Config.Url;
            }
            _iTunesIDForAppDelegate = Config.TunesID;

            _branchIsActive = Config.BranchIsActive;

            _branchKey = Config.BranchKey;



            // Stays null when the change-URL page is shown, so the presenter then gets a null
            // BaseUrl.
            string uri = null;
            if (string.IsNullOrEmpty(Storage.AppSettings.BackendUrl))
            {
                // Only the URL entry page is shown here. Api is created later, in
                // OnUrlChangeCompleted.
                ChangeUrlRun();
            }
            else
            {
                // A recognised scheme URI overrides the stored backend for this session and clears
                // the cache. The stored backend URL is left as it was.
                uri = GetApiUrlFromSchemeUrl(newUri);
                if (uri != null)
                    ClearCache();
                else
                {
                    // Without a usable scheme URI, Config.Url is aligned with the stored backend
                    // so later comparisons use the same address.
                    Config.Url = Storage.AppSettings.BackendUrl;
                    uri = Storage.AppSettings.BackendUrl;
                }


                Api = CreateApi(uri);

                // The returned Task is not awaited here; loading continues after the constructor
                // finishes.
                LoadDataAndRun();
            }

            _presenter.BaseUrl = uri;
            _presenter.OnShowLoginPageRequested += (s, page) => MainPage = page;
            // After a successful login a fresh Api is built for the same server, and the whole
            // load runs again.
            _presenter.OnShowMainPageRequested += (s, e) =>
            {
                Api = CreateApi(Api.Server);
                LoadDataAndRun();
            };
            _presenter.OnShowCategoryLoginPageRequested += (s, page) => MainPage = page;
            // Restores the root page and forces a data reload. The cast relies on Run having set a
            // StartScreenInformationViewModel on _page.
            _presenter.OnShowPageRequested += async (s, e) =>
            {
                MainPage = _rootPage;
                await ((StartScreenInformationViewModel)_page.ViewModel).LoadData(true);
            };
            

            // The subscriptions use this App as the subscriber and accept messages sent with an
            // object sender.
            MessagingCenter.Subscribe<object>(this, "ReloadInformation", (a) => LoadDataAndRun());
            MessagingCenter.Subscribe<object>(this, "DeleteCacheAndReloadInformation", (a) =>
            {
                ClearCache();
                LoadDataAndRun();
            });
            // On logout, NotResetPush is cleared so the next Run redoes push subscriptions from
            // scratch. Cookies, ClearBranchData subscribers and the cache are also reset before
            // reloading.
            MessagingCenter.Subscribe<object>(this, "LogoutAndReload", (a) =>
            {
                Storage.AppSettings.NotResetPush = false;
                DependencyService.Get<IHttpClient>().ClearCookies();
                ClearBranchData();
                ClearCache();
                LoadDataAndRun();
            });

        }

        #region CLEAN_CODE

        //-----------------------------------Core-----------------------------------//
        public async void ReloadWithNewUrl(string newUrl)
        {
            // Reloading the address already in use does nothing.
            if (Api != null && Api.Server == newUrl)
                return;

            // A URL that GetApiUrlFromSchemeUrl does not recognise is ignored, leaving the current
            // Api and cache in place.
            string newApiUrl = GetApiUrlFromSchemeUrl(newUrl);
            if (newApiUrl != null)
            {
                ClearCache();
                Api = CreateApi(newApiUrl);
                _presenter.BaseUrl = newApiUrl;
                await LoadDataAndRun();
            }
        }

        private void ClearCache()
        {
            _logger.In();
            var service = DependencyService.Get<IIOService>();
            var currentPath = service.GetCacheFolder();
            // Deletes the whole cache folder before OnClearCache subscribers are told, so they see
            // an empty cache.
            service.DeleteFolder(currentPath);
            OnClearCache();
            _logger.Out();
        }
        //--|-----------------------------Load-----------------------------------//
        private Task LoadDataAndRun()
        {
            // DoLogin is raised before StartPage replaces MainPage, which stays visible until the
            // accumulator calls Run or OnFail.
            DoLogin();
            MainPage = new StartPage();
            _prerequisites = new ReadyToStartAccumulator(Run, OnFail);
            // The returned Task comes from the accumulator. ReloadData passes true as the second
            // argument, while this path passes false.
            return _prerequisites.GetAll(Api, false, Config.AppId);
        }

        /// <summary>
        /// Shows the failure and then starts a full load again, so it retries each time the user
        /// dismisses the alert until loading succeeds.
        /// </summary>
        private async void OnFail(string message)
        {
            await MainPage.DisplayAlert("Tip", message + Environment.NewLine +
                "Please check your connection to the internet and try again.", "Try again");
            await LoadDataAndRun();
        }
        /// <summary>
        /// Callback for OnResume's settings fetch. When not a preview app and
        /// ApplicationColors.NewColors returns true, the whole UI is rebuilt through Run; otherwise
        /// the visible InformationPage is refreshed.
        /// </summary>
        private void Resume(Settings settings, BackendSettings backendSettings, Categories categories)
        {
            if (!Config.IsPreviewApp && NewsApp.Resources.ApplicationColors.NewColors(settings.Colors))
            {
                _page = null;
                Run(settings, _backendSettings, _categories);
            }
            else
            {
                // The as-casts and null-conditional calls do nothing unless MainPage is a
                // NavigationPage with an InformationPage on top.
                var page = MainPage as NavigationPage;
                var informationPage = page?.CurrentPage as InformationPage;
                var viewModel = informationPage?.ViewModel;
                viewModel?.RefreshCommand.Execute(null);
            }
        }
        private async void Run(Settings settings, BackendSettings backendSettings, Categories categories)
        {
            if (settings.Theme == AppTheme.TempBerg)
            {
                // The TempBerg theme swaps the platform font families before any page is built.
                NewsApp.Resources.PlatformSpecific.BoldFamily = "OpenSans-Bold";
                NewsApp.Resources.PlatformSpecific.RegularFamily = "OpenSans";
            }

            // The backend menu is appended only when this settings object is not the one already
            // stored. Re-running with _settings, as OnUrlChangeCanceled does, would otherwise add
            // the items twice.
            if (backendSettings != null && backendSettings.Menu != null && _settings != settings)
            {
                settings.Menu.AddRange(backendSettings.Menu);
            }

            SaveAdMobSettings(backendSettings);

            // Comments and Related are numeric flags; any value above zero enables the feature.
            Storage.AppSettings.CommentsEnabled = settings.Comments > 0;
            Storage.AppSettings.ShowRelatedPosts = settings.Related > 0;

            // Stored before the Init calls and the null check below, which reads _settings.
            _settings = settings;
            _backendSettings = backendSettings;
            _categories = categories;


            NewsApp.Resources.ApplicationColors.Init(settings.Colors);
            NewsApp.Resources.ApplicationLanguage.Init(settings.LangArray);
            ApplicationSettings.Init(settings);
            if (!string.IsNullOrEmpty(settings.GATrackId))
                DependencyService.Get<IGoogleAnalyticsService>().Setup(settings.GATrackId);

            // Null only when Run was given null settings; in that case the existing page just
            // reloads its data.
            if (_settings != null)
            {
                AppIndex.Create();
                _page = new InformationPage(true);
                _rootPage = new NavigationPage(_page) { };
                MainPage = _rootPage;

                // Detaching the old navigation's handlers stops a discarded instance from still
                // calling back into this App.
                if (_navigation != null)
                {
                    _navigation.PageChanging -= OnPageChanging;
                    _navigation.ChangeUrlNavigated -= OnChangeUrlNavigated;
                    _navigation.ReloadDataNavigated -= OnReloadDataNavigated;
                }

                _navigation = new ApplicationNavigation(_rootPage.Navigation);
                _navigation.PageChanging += OnPageChanging;
                _navigation.ChangeUrlNavigated += OnChangeUrlNavigated;
                _navigation.ReloadDataNavigated += OnReloadDataNavigated;

                var infoViewModel = new StartScreenInformationViewModel(settings, categories, _page, _navigation);
                _page.ViewModel = infoViewModel;

                // Full reset: categories with PushActive set are subscribed and the rest are
                // marked inactive. For example, 1 active and 2 inactive gives subscribe [1] and
                // inactive [2]. The flag is then set so later runs only add new categories.
                if (!Storage.AppSettings.NotResetPush)
                {
                    if (_categories != null)
                    {
                        PushManager.DeleteCategoryFromCategories(_categories);

                        var categoriesItemsId = new List<long>();
                        var categoriesDeactiveItemsId = new List<long>();

                        foreach (KeyValuePair<long, Category> category in _categories.ItemsDictionary)
                        {
                            Category cat = category.Value;
                            if (cat.PushActive)
                            {
                                categoriesItemsId.Add(cat.Id);
                            }
                            else
                            {
                                categoriesDeactiveItemsId.Add(cat.Id);
                            }
                        }
                        PushManager.SetDeactiveCategories(categoriesDeactiveItemsId);
                        PushManager.SubscribeToCategories(categoriesItemsId);
                        Storage.AppSettings.NotResetPush = true;
                    }
                }
                else
                {
                    if (_categories != null && Storage.AppSettings.NotResetPush)
                    {
                        var subscibedCategories = PushManager.GetSubscribedCategories();
                        var deactiveCategories = PushManager.GetDeactiveCategories();

                        bool changeUpdate = false;

                        foreach (KeyValuePair<long, Category> category in _categories.ItemsDictionary)
                        {
                            string categoryId = category.Value.Id.ToString();
                            // Only categories missing from both stored lists are handled. Each one
                            // adds its id and re-sends the whole list, parsed back to long values.
                            if (!subscibedCategories.Contains(categoryId) && !deactiveCategories.Contains(categoryId))
                            {
                                if (category.Value.PushActive)
                                {
                                    subscibedCategories.Add(categoryId);
                                    var subCategories = subscibedCategories.Select(long.Parse).ToList();
                                    PushManager.SubscribeToCategories(subCategories);
                                    changeUpdate = true;
                                }
                                else
                                {
                                    deactiveCategories.Add(categoryId);
                                    var dective = deactiveCategories.Select(long.Parse).ToList();
                                    PushManager.SetDeactiveCategories(dective);
                                    changeUpdate = true;
                                }
                            }
                        }
                        // When no new category was found, existing subscriptions are renewed
                        // through the platform push service.
                        if (!changeUpdate)
                        {
                            var ios_push = DependencyService.Get<IPlatformSpecificPush>();
							ios_push.ResubscribeToNotificationHub();
                        }

                    }
                }

                if (Device.OS == TargetPlatform.Android)
                    await Task.Delay(500);
                Reachability.CheckAndWarn();
            }
            else
            {
                if (_page == null)
                    return;
                await ((StartScreenInformationViewModel)_page.ViewModel).LoadData(true);
            }

            // Raised after both a full rebuild and a data reload.
            Loaded();
        }

        private void SaveAdMobSettings(BackendSettings backendSettings)
        {
            // Missing options leave all stored ad settings unchanged.
            if (backendSettings == null || backendSettings.Options == null)
                return;

            var adMobOptions = backendSettings.Options.AdMobOptions;

            if (adMobOptions == null)
                return;

            Storage.AppSettings.AdMob.IsActive = adMobOptions.Active > 0;

            Storage.AppSettings.AdMob.UseInterstitial = adMobOptions.Interstitial > 0;
            Storage.AppSettings.AdMob.InterstitialInterval = adMobOptions.InterstitialInterval;
            Storage.AppSettings.AdMob.UseBanner = adMobOptions.Banner > 0;

            // Stored IDs are replaced only by non-empty values; a whitespace-only interstitial ID
            // is also ignored.
            if (!string.IsNullOrEmpty(adMobOptions.BannerId))
                Storage.AppSettings.AdMob.BannerId = adMobOptions.BannerId;

            if (!string.IsNullOrWhiteSpace(adMobOptions.InterstitialId))
                Storage.AppSettings.AdMob.InterstitialId = adMobOptions.InterstitialId;
        }

        //|-------------Service------------------------------------//
        private void OnPageChanging(ISupportedOrientation page)
        {
            PageChanging(page);
        }

        private string GetApiUrlFromSchemeUrl(string externalUrl)
        {
            string url = externalUrl;
            if (!string.IsNullOrEmpty(externalUrl) && (url.Contains("yna") || url.Contains("yba") || url.Contains("draravia")))
            {
                if (!url.Contains("http://") && !url.Contains("https://"))
                    url = "http://" + url;
                return url;
            }
            return null;
        }
        protected override void OnStart()
        {
            base.OnStart();
            Countly.OnStart();
            ApplicationIsActive = true;
        }

        protected override async void OnResume()
        {
            base.OnResume();
            App.ApplicationIsActive = true;
            Countly.OnStart();

            // With no Api yet, or while a login page is shown, resume does not refresh. Otherwise
            // only settings are fetched and handed to Resume.
            if (Api == null || MainPage is LoginPage || MainPage is PasswordLoginPage)
                return;
            _prerequisites = new ReadyToStartAccumulator(Resume, OnFail);
            await _prerequisites.GetSettings(Api, false);
        }

        protected override void OnSleep()
        {
            base.OnSleep();
            ApplicationIsActive = false;
            Countly.OnStop();
            // Tells any subscribed video player to stop while the app is in the background.
            MessagingCenter.Send<object>(this, "StopPlayVideoEvent");
        }

        //----------------------------Url-------------------------------------//

        private void ChangeUrlRun()
        {
            var scanner = DependencyService.Get<IQrCodeScanningService>();
            // The entry page starts from the stored backend URL. Both callbacks detach themselves,
            // so each view model completes or cancels only once.
            var viewModel = new ChangeUrlViewModel(scanner, Storage.AppSettings.BackendUrl);
            viewModel.Canceled += OnUrlChangeCanceled;
            viewModel.Completed += OnUrlChangeCompleted;
            MainPage = new ChangeUrlPage
            {
                BindingContext = viewModel
            };
        }

        private void OnChangeUrlNavigated()
        {
            ChangeUrlRun();
        }

        private void OnUrlChangeCompleted(ChangeUrlViewModel viewModel, string url, Settings settings, BackendSettings backendSettings, Categories categories)
        {
            viewModel.Canceled -= OnUrlChangeCanceled;
            viewModel.Completed -= OnUrlChangeCompleted;

            // Choosing the current address reuses the loaded data instead of what the view model
            // fetched.
            if (url == Storage.AppSettings.BackendUrl)
            {
                settings = _settings;
                backendSettings = _backendSettings;
                categories = _categories;
            }
            if (_rootPage != null)
            {
                _navigation.PageChanging -= OnPageChanging;
                _navigation.ChangeUrlNavigated -= OnChangeUrlNavigated;
                _navigation = null;
                _rootPage = null;
            }
            // Cache, favorites and push subscriptions from the old backend are dropped before Api
            // and the presenter switch to the new URL.
            ClearCache();

            Storage.Favorites.Clear();
            Storage.AppSettings.BackendUrl = url;
            PushManager.UnsubscribeFromAll();
            Api = CreateApi(url);
            _presenter.BaseUrl = url;
            _page = null;
            Run(settings, backendSettings, categories);
            // Sent after Run has started. Run is async void, so its awaited steps may still be
            // pending.
            MessagingCenter.Send<object>(this, "ReloadComplete");
        }

        private void OnUrlChangeCanceled(ChangeUrlViewModel viewModel)
        {
            viewModel.Canceled -= OnUrlChangeCanceled;
            viewModel.Completed -= OnUrlChangeCompleted;
            // A check that is still running has put its address into Config.Url; the old site is kept.
            Config.Url = Storage.AppSettings.BackendUrl;
            _page = null;
            // Rebuilds the UI with the data held before the URL page was opened.
            Run(_settings, _backendSettings, _categories);
        }

        private void OnReloadDataNavigated()
        {
            ReloadData();
        }

        private void ReloadData()
        {
            _page = null;
            // The accumulator is created and started on the main thread. On error ReloadData runs
            // again, so it keeps retrying without showing an alert.
            Task.Run(() =>
                Device.BeginInvokeOnMainThread(() =>
                {
                    _prerequisites = new ReadyToStartAccumulator(Run, error =>
                    {
                        ReloadData();
                    });
                    _prerequisites.GetAll(Api, true, Config.AppId);
                }));
        }

        //|-------------Core---------------------------------//
        public static Api CreateApi(string apiUrl)
        {
            IHttpClient _httpClient = DependencyService.Get<IHttpClient>();
            var ioService = DependencyService.Get<IIOService>();
            Api api = new Api(apiUrl, ioService, _httpClient);
            return api;
        }

        private Countly CreateCountly()
        {
            IHttpClient _httpClient = DependencyService.Get<IHttpClient>();
            IDeviceAppInfoProvider _deviceAppInfo = DependencyService.Get<IDeviceAppInfoProvider>();
            var countly = new Countly(_httpClient, _deviceAppInfo);
            return countly;
        }
        private static IReachabilityService CreatReachabilityService()
        {
            IReachabilityService reachabilityService = DependencyService.Get<IReachabilityService>();
            return reachabilityService;
        }
        private static IAppIndexingService CreateAppIndexingService()
        {
            IAppIndexingService appIndex = DependencyService.Get<IAppIndexingService>();
            return appIndex;
        }

        #endregion
    }
}
