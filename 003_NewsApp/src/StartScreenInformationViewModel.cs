/*
 * View model for the start screen. The constructor sizes the list area, wires the URL command,
 * starts LoadData without awaiting it and subscribes to an onboarding message. LoadData loads the
 * teaser first. It then loads either home presets or recent articles, depending on
 * Settings.HomeScreenType, and falls back to recent articles when the preset callback gets null.
 * API results become TileViewModel and TeaserItemViewModel objects, and their click handlers route
 * to navigation helpers on the base class. IsTeaserReady and IsHomePresetsReady are cleared at the
 * start of each load and set again by the callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using NewsApp.Navigation;
using Xamarin.Forms;

namespace NewsApp
{
	public class StartScreenInformationViewModel : InformationViewModel
	{
		public StartScreenInformationViewModel (Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
			: base (settings, categories, mainPage, navigation)
		{
			// The height is the information block height minus two navigation bar heights, minus
			// 50 for an AdMob banner or 10 otherwise. Example: block 600 and bar 44 give
			// 600-88-50=462 with the banner and 502 without it.
			if (App.Storage.AppSettings.AdMob.IsActive && App.Storage.AppSettings.AdMob.UseBanner)
				ListviewHeight = NewsApp.Resources.PlatformSpecific.InformationBlockBounds.Height - NewsApp.Resources.PlatformSpecific.NavigationBarHeight * 2 - 50;
			else
				ListviewHeight = NewsApp.Resources.PlatformSpecific.InformationBlockBounds.Height - NewsApp.Resources.PlatformSpecific.NavigationBarHeight * 2 - 10;
			// The command parameter is cast to string, so a value that is not a string throws
			// InvalidCastException inside the lambda.
			LoadUrlCommand = new Command (async (url) => 
				{
					await LoadUrlCommandExecute((string)url);
				});
			// This call is not awaited, so the constructor returns before any data arrives; the
			// ready flags report when it is done.
			LoadData ();
			// Each "OpenPushCenterFromOnboarding" message sent with an Object sender opens the
			// push center from here.
			MessagingCenter.Subscribe<Object>(this, "OpenPushCenterFromOnboarding", RedirectToPushCenter);
		}

		private TeaserViewModel _teaser;

		public TeaserViewModel Teaser {
			get { return _teaser; }
			set { Set (ref _teaser, value); }
		}

		private TilesViewModel _homePresets;

		public TilesViewModel HomePresets {
			get { return _homePresets; }
			set { Set (ref _homePresets, value); }
		}

		private bool _isHomePresetsReady = false;

		public bool IsHomePresetsReady {
			get { return _isHomePresetsReady; }
			set { Set (ref _isHomePresetsReady, value); }
		}

		private bool _isTeaserReady = false;

		public bool IsTeaserReady {
			get { return _isTeaserReady; }
			set { Set (ref _isTeaserReady, value); }
		}

		public override bool MenuEnabled {
			get {
				return true;
			}
		}

		public override bool IsSupportLandscape {
			get {
				return false;
			}
		}

		/// <summary>
		/// The warning result is ignored and the load always runs. Home presets and recent articles
		/// then skip the cache, but the teaser still uses LoadFromCacheAndNetwork.
		/// </summary>
		public override Task RefreshCommandExecute ()
		{ 
			App.Reachability.CheckAndWarn ();
			return LoadData (true);
		}

		public override void NavigationBarLeftButtonExecute ()
		{
			MainPage.ShowHideMenu ();
		}

		/// <summary>
		/// Starts at 20 and grows by each page size the paging action asks for. Example: two pages
		/// of 20 raise it to 60, so the next LoadRecentArticles fetches 60 articles from offset 0.
		/// </summary>
		private int _loadLimit = 20;

		public override async void NavigationBarRightButtonExecute()
		{
			await NavigateToInformationView (CreateFavoritesViewModel ());
		}

		public ICommand LoadUrlCommand { get; set; }

		public async Task LoadData (bool ignoreCache = false)
		{
			// Both flags drop to false so bound views can show a loading state until the callbacks
			// set them again.
			IsTeaserReady = false;
			IsHomePresetsReady = false;
			TeaserRequest request = new TeaserRequest ((teaser) => 
				{
					Device.BeginInvokeOnMainThread (() => 
						{
							// A null teaser keeps the previous Teaser value but still marks the
							// teaser as ready.
							if (teaser != null)
							{
								var teaserViewModel = new TeaserViewModel { Items = teaser.Select (CreateTeaserItemViewModel).ToList () };
								Teaser = teaserViewModel;
							}
							IsTeaserReady = true;
						});
				}, 
				(err) => 
				{
					Device.BeginInvokeOnMainThread (() => 
						{
							IsTeaserReady = true;
							// On iOS Teaser is first set to an empty model and then set to null.
							// Other platforms go straight to null.
							if (Device.OS == TargetPlatform.iOS)
							{
								Teaser = new TeaserViewModel ();
								Teaser.Items = new List<TeaserItemViewModel>();
							}
							Teaser = null;
						});
				});
			// The teaser load is awaited, so the preset or article request starts only after it
			// returns.
			await App.Api.LoadFromCacheAndNetwork (request);
			if (Settings.HomeScreenType == HomeScreenType.Homepresets)
			{
				var homepresetsrequest = new HomePresetsRequest (
					(homepresets) => 
					{
						// A null preset list falls back to recent articles; that task is not
						// awaited.
						if (homepresets == null)
						{
							LoadRecentArticles (ignoreCache);
							return;
						}

						// Tiles are built and events attached on the callback's thread; only the
						// property updates go to the main thread.
						var tiles = homepresets.Select (CreateTileViewModel).ToList ();
						var tilesViewModel = new TilesViewModel (tiles);
						tilesViewModel.DogEarSelected += OnDogEarClicked;
						tilesViewModel.TileSelected += OnTileClicked;
						Device.BeginInvokeOnMainThread (() => 
							{
								IsHomePresetsReady = true;
								HomePresets = tilesViewModel;
							});

					},
					(err) => 
					{
						Device.BeginInvokeOnMainThread (() => 
							{	
								// On error, presets are cleared and the ready flag stays false.
								IsHomePresetsReady = false;
								HomePresets = null;
							});
					});
				// With ignoreCache set, only the network is used; otherwise cached data may come
				// first.
				if (ignoreCache)
					await App.Api.LoadFromNetwork (homepresetsrequest);
				else
					await App.Api.LoadFromCacheAndNetwork (homepresetsrequest);
			}
			else
			{
				LoadRecentArticles (ignoreCache);
			}
		}

		private async Task LoadRecentArticles (bool ignoreCache)
		{
			// Paging action given to TilesViewModel. For each call it raises _loadLimit, requests
			// limit articles from offset, and passes the tiles to success on the main thread. It
			// keeps the ignoreCache value of the call that created it.
			Action<int, int, Action<List<TileViewModel>>> action = async (offset, limit, success) => 
			{
				_loadLimit += limit;
				var request = new RecentArticlesRequest (limit, offset, null, (recent) => 
					{
						var tiles = recent.Select (CreateTileViewModel).ToList ();
						Device.BeginInvokeOnMainThread (() =>
							{
								success (tiles);
							});
					});
				if (ignoreCache)
					await App.Api.LoadFromNetwork (request);
				else
					await App.Api.LoadFromCacheAndNetwork (request);
			};
			// The first page asks for _loadLimit articles from offset 0. Unlike the preset path,
			// this callback sets the properties directly, without BeginInvokeOnMainThread.
			RecentArticlesRequest recentRequest = new RecentArticlesRequest (_loadLimit, 0, null, (recent) => 
				{
					var tiles = recent.Select (CreateTileViewModel).ToList ();
					var tilesViewModel = new TilesViewModel (tiles, action, 20);
					tilesViewModel.TileSelected += OnTileClicked;
					IsHomePresetsReady = true;
					HomePresets = tilesViewModel;
				});
			if (ignoreCache)
				await App.Api.LoadFromNetwork (recentRequest);
			else
				await App.Api.LoadFromCacheAndNetwork (recentRequest);
		}

		/// <summary>
		/// Reads the cache one page after another, at offsets 0, limit, 2*limit and so on, until
		/// TryLoadFromCache returns false. Only the request callbacks add items to cached.
		/// </summary>
		private List<TileViewModel> GetCachedTiles (int limit)
		{
			var cached = new List<TileViewModel> ();
			int offset = 0;
			bool shouldLoad = true;
			while (shouldLoad)
			{
				var recentRequest = new RecentArticlesRequest (limit, offset, null, 
					(recent) => 
					{
						var tiles = recent.Select (CreateTileViewModel).ToList ();
						cached.AddRange(tiles);
					});
				shouldLoad = App.Api.TryLoadFromCache (recentRequest);
				offset = offset + limit;
			}

			return cached;
		}

		private TileViewModel CreateTileViewModel(HomePresetItem hp)
		{
			Category c = null;
			// A missing CategoryId is looked up as 0. When nothing is found, or _categories is
			// null, Category is empty.
			long categoryId = hp.CategoryId.HasValue ? hp.CategoryId.Value : 0;
			if(_categories != null)
			_categories.ItemsDictionary.TryGetValue(categoryId, out c);
			var tvm = new TileViewModel
			{
				Title = hp.Title,
				HideTitle = hp.HideTitle,
				Model = hp,
				Category = c == null ? string.Empty : c.Title,
				dateInterval = hp.publish_timestamp == null ? 0 : hp.publish_timestamp.Value,
				ImageUrl = hp.Image
			};
			// Usage combines the theme's tile usage with StartScreen and Homepresets; Hugo may be
			// added below.
			var usage = ApplicationSettings.AppTheme.ToTileUsage () | TileUsage.StartScreen | TileUsage.Homepresets;
			bool useHugoLayout;

			// Under Kilimanjaro every type except Article uses the Hugo layout; other themes use
			// it only for Category, Events and FaceBook. Example: a WebView item gets Hugo only
			// under Kilimanjaro.
			if (ApplicationSettings.AppTheme == AppTheme.Kilimanjaro)
				useHugoLayout = hp.Type != ItemType.Article;
			else
				useHugoLayout = hp.Type == ItemType.Category || hp.Type == ItemType.Events || hp.Type == ItemType.FaceBook;

			if (useHugoLayout)
				usage |= TileUsage.Hugo;		

			tvm.Usage = usage;

			return tvm;
		}

		private TileViewModel CreateTileViewModel(ArticleInfo r)
		{
			string category=string.Empty;
			// Each known category title is added after a space, so a non-empty result starts with
			// a space (for example " Sport Local"). Unknown ids are skipped.
			foreach (int categoryItem in r.Items) 
			{
				Category c;
				_categories.ItemsDictionary.TryGetValue (categoryItem, out c);
				if(c!=null)
					category += " "+ c.Title;
			}
			var tvm = new TileViewModel
			{
				Title = r.Title,
				Text = r.Excerpt,
				Model = r,
				dateInterval = r.PublishTimestamp.Value,
				Category = category,
				Usage = ApplicationSettings.AppTheme.ToTileUsage () | TileUsage.StartScreen | TileUsage.RecentArticles,
				ImageUrl=r.Image
			};
			return tvm;
		}

		private TeaserItemViewModel CreateTeaserItemViewModel(TeaserItem t)
		{
			var tivm = new TeaserItemViewModel
			{
				Title = t.Title,
				SelectCommand = new DelegateCommand (() => 
					{
						// A teaser with a DateRequest opens with ZentaRel and no RequestTypes.
						// Otherwise it opens with RequestTypes and no ZentaRel.
						bool showRequiredFields = false;
						if (!string.IsNullOrEmpty (t.DateRequest))
							showRequiredFields = true;
						NavigateToInformationViewByItemType (t.Type, t.Id, null, t.Title, t.Url, null, null, showRequiredFields ? null : t.RequestTypes, showRequiredFields ? t.ZentaRel : null);
					})
			};
			tivm.Image = t.Thumb;
			return tivm;
		}

		/// <summary>
		/// Preset tiles use the same DateRequest rule as teasers. Event articles navigate by item
		/// type with their category, and all other articles open through ArticleNavigation. Any
		/// other model type does nothing.
		/// </summary>
		private void OnTileClicked(TileViewModel tvm)
		{
			if (tvm.Model is HomePresetItem)
			{
				var hp = (HomePresetItem)tvm.Model;
				bool showRequiredFields = false;
				if (!string.IsNullOrEmpty (hp.DateRequest))
					showRequiredFields = true;
				NavigateToInformationViewByItemType (hp.Type, hp.Id, null, hp.Title, hp.Url, null, null, showRequiredFields ? null:hp.RequestTypes, showRequiredFields?hp.ZentaRel:null);
			}
			else if (tvm.Model is ArticleInfo)
			{
				var ai = (ArticleInfo)tvm.Model;
				if (ai.Type == ItemType.Event)
					NavigateToInformationViewByItemType (ai.Type, ai.Id, ai.CategoryId, ai.Title, null, null, null, null, null);
				else
					ArticleNavigation(ai.Id, ai.CategoryId, ai.Title);
			}
		}

		private void OnDogEarClicked(TileViewModel tvm)
		{
			// Only preset items of type Category react. When categories are loaded but CategoryId
			// is missing, nothing happens.
			var hp = tvm.Model as HomePresetItem;
			if (hp == null) return;
			if (hp.Type == ItemType.Category)
			{
				if(_categories != null){
				if (hp.CategoryId.HasValue)
				{
					// With categories loaded, the dog ear opens the category's PostId article
					// instead of the item's own PostId.
					var category = _categories.ItemsDictionary [hp.CategoryId.Value];
					ArticleNavigation (category.PostId, category.Id, null);
				}}
				else
				{
					// This branch runs only when _categories is null.
					ArticleNavigation (Convert.ToInt64 (hp.PostId), hp.CategoryId, hp.Title);
				}
			}
		}

		private void ArticleNavigation(long articleId, long? categoryId, string title)
		{
			ArticleNavigation (articleId, categoryId, title, false);
		}

		/// <summary>
		/// The page is pushed after the first LoadData call, so it shows whatever that call loaded.
		/// That call's result then picks between running RefreshCommand and a second LoadData with
		/// both flags false.
		/// </summary>
		private async void ArticleNavigation(long articleId, long? categoryId, string title, bool openPush)
		{
			var vm = CreateArticleViewModel (articleId, categoryId, title);
			bool fetchedFromCache = await vm.LoadData (false, true);
			await NavigateToInformationView (vm);
			if (fetchedFromCache)
				vm.RefreshCommand.Execute(null);
			else
				await vm.LoadData (false, false);
			// The push-open event is tracked only after loading, so the share link in it comes
			// from the loaded view model.
			if(openPush)
				DependencyService.Get<IGoogleAnalyticsService>().TrackEvent("Event Push", "Opened", title + " - " + vm.ShareLink);
		}

		/// <summary>
		/// The int ids widen to long. ArticleNavigation is async void, so this returns before
		/// navigation finishes.
		/// </summary>
		public void ShowArticle(int articleId, int? categoryId, string title, bool openPush)
		{
			ArticleNavigation (articleId, categoryId, title, openPush);
		}

		public void ShowCategory(int categoryId)
		{
			NavigateToInformationView(CreateCategoryViewModel(categoryId));
		}

		public double ListviewHeight
		{
			get { return _listviewHeight; }
			set { Set(ref _listviewHeight, value); }
		}

		double _listviewHeight;
		

		/// <summary>
		/// The chat launcher is hidden whenever this screen is popped.
		/// </summary>
		internal override void OnViewPopped()
		{
			base.OnViewPopped();
			DependencyService.Get<IChatServices>().setLauncher(false);
		}

		internal override void OnViewPushed()
		{
			base.OnViewPushed();
			string screenName = string.Empty;
			// Preview apps report the API server as the screen name; other builds report "/".
			if (App.Config.IsPreviewApp)
				screenName = App.Api.Server;
			else
				screenName = "/";
			DependencyService.Get<IGoogleAnalyticsService>().TrackScreen(screenName);
			// The chat launcher comes back only when chat is active and onboarding is not visible.
			if (App.Config.Chat_IsActive && !App.onboardingVisible)
				DependencyService.Get<IChatServices>().setLauncher(true);
		}

		private async void RedirectToPushCenter (object sender)
		{
			string title = string.Empty;
			// The title of the last PushCenter menu entry is used; it stays empty if there is
			// none.
			foreach (Menu temp in App._settings.Menu) {
				if (temp.Type == ItemType.PushCenter) {
					title = temp.Title;
				}
			}
			await NavigateToInformationView (CreatePushCenterViewModel (2, title));
		}

		/// <summary>
		/// Nothing happens when CheckAndWarn returns false. Otherwise one trailing "#" is removed
		/// (for example "page#" becomes "page") and the URL opens as a WebView item with id 0.
		/// </summary>
		private async Task LoadUrlCommandExecute(string url)
		{
			if (App.Reachability.CheckAndWarn ())
			{
				if (url.EndsWith ("#"))
				{
					url = url.Remove (url.Length - 1);
				}
				NavigateToInformationViewByItemType (ItemType.WebView, 0, null, null, url, null, null, null, null);				
			}
		}
	}

}
