/*
 * Builds and refreshes the tile screen for one category. The screen holds one of three things:
 * subcategory tiles with paged article tiles, a newsfeed of recent articles, or a Facebook feed
 * grouped under date headings. The constructors choose between the newsfeed loader and ReloadData.
 * ReloadData then picks the Facebook, category or by-id loader from the category's type and
 * whether the id is known. Every loader requests through App.Api, either cached-then-network or
 * network-only. It wraps the result in a new TilesViewModel and assigns it on the main thread
 * together with IsTilesReady. _articles and _articlesGetDataCallback hand articles from the
 * request to the paging group. _loadVersion and old_articlesList drop stale or repeated
 * deliveries.
 */
using System;
using NewsApp.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using ModernHttpClient;

namespace NewsApp
{
    public class TilesInformationViewModel : InformationViewModel
	{
        /// <summary>
        /// A labelled lower bound in time. GetIntervals lists these newest first, and
        /// GetIntervalForItem takes the first one the item is later than, so each bound only ends
        /// where an earlier entry takes over.
        /// </summary>
        class Interval
        {
            public DateTime From { get; set; }
            public string Title { get; set; }
        }

        public override bool MenuEnabled
        {
            get { return false; }
        }

        public override bool IsSupportLandscape
        {
            get { return false; }
        }

        bool _isTilesReady;
        /// <summary>
        /// ReloadData clears this at the start of a load. It is set back to true on the main thread
        /// in the same step that assigns Tiles.
        /// </summary>
        public bool IsTilesReady { get { return _isTilesReady; } protected set { Set(ref _isTilesReady, value); } }

        TilesViewModel _tiles;
        /// <summary>
        /// Holds a page request that GetArticleTiles parked because _articles was still null.
        /// OnArticlesLoaded answers it once and clears it.
        /// </summary>
        Action<List<TileViewModel>> _articlesGetDataCallback;
        /// <summary>
        /// Null means no article list has arrived for the current category load.
        /// LoadTilesByCategoriesObject resets it to null before each request.
        /// </summary>
        List<ArticleInfo> _articles;
        List<Interval> _intervals;
        public TilesViewModel Tiles { get { return _tiles; } protected set { Set(ref _tiles, value); } }

        long _categoryId;
        Category _category;
        /// <summary>
        /// Only the second constructor sets this. With the first constructor it keeps the enum's
        /// default value, which RefreshCommandExecute and ReloadData compare against Newsfeeds and
        /// FaceBook.
        /// </summary>
        ItemType _typeFromConstructor;

        /// <summary>
        /// Uses the given title, or looks the category name up when the title is null. It then
        /// starts ReloadData without awaiting it, so construction returns while the tiles are still
        /// loading.
        /// </summary>
        public TilesInformationViewModel(long categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, NewsApp.Navigation.ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
		{
            _categoryId = categoryId;
            NavigationBar.ShowTitle();
            NavigationBar.LeftButton.Image = NewsApp.Resources.EmbededImages.BackButtonMask;
            NavigationBar.RightButton.Image = NewsApp.Resources.EmbededImages.FavoriteButtonMask;

            if (title != null)
            {
                NavigationBar.Title = title;
            }
            else
            {
                SetCategoryNameToNavigationTitle(_categoryId);
            }

            ReloadData(categoryId, false);
		}
        
        public TilesInformationViewModel(ItemType itemType, long categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, NewsApp.Navigation.ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
		{
            this._typeFromConstructor = itemType;

            _categoryId = categoryId;
            NavigationBar.ShowTitle();
            NavigationBar.LeftButton.Image = NewsApp.Resources.EmbededImages.BackButtonMask;
            NavigationBar.RightButton.Image = NewsApp.Resources.EmbededImages.FavoriteButtonMask;

            if (title != null)
            {
                NavigationBar.Title = title;
            }
            else
            {
                SetCategoryNameToNavigationTitle(_categoryId);
            }

            // Newsfeeds is not a category id, so it goes to the recent-articles loader. Every
            // other type goes through the category lookup in ReloadData.
            if(itemType == ItemType.Newsfeeds)
                LoadnewsFeed(false);
            else
                ReloadData(categoryId, false);
		}

        /// <summary>
        /// Passes true to either loader so the request goes to the network only and skips the
        /// cache. The constructor's type decides which loader runs again.
        /// </summary>
        public override Task RefreshCommandExecute()
        {
			if (_typeFromConstructor == ItemType.Newsfeeds)
				return LoadnewsFeed (true);

			return ReloadData(_categoryId, true);
        }

        public override long GetCurrentCategoryId()
        {
            return _categoryId;
        }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
		}

        public override async void NavigationBarRightButtonExecute()
        {
            await NavigateToInformationView(CreateFavoritesViewModel());
        }

        /// <summary>
        /// Category and FaceBook entries are reloaded into this same screen with cache allowed.
        /// Every other type is left to the base class.
        /// </summary>
        protected override async void OnQuickNavigation(long categoryId)
        {
            var c = _categories.ItemsDictionary[categoryId];
            if (c.Type == ItemType.Category || c.Type == ItemType.FaceBook)
            {
                await ReloadData(categoryId, false);
            }
            else
            {
                base.OnQuickNavigation(categoryId);
            }
        }

        /// <summary>
        /// Incrementing _loadVersion makes any category request still in flight discard its
        /// results. _categoryId is replaced before the lookup, so the loaders below read the new
        /// id.
        /// </summary>
        public async Task ReloadData(long categoryId, bool isRefresh)
        {
            IsTilesReady = false;
            _loadVersion++;

            _categoryId = categoryId;

            App.Reachability.CheckAndWarn();

            _category = null;
            // Only a lookup that ran and missed lands here. On Android the old tiles are replaced
            // with an empty set so the previous category is not left on screen. When _categories
            // is null, the else branch runs instead and _category stays null.
            if (_categories != null && !_categories.ItemsDictionary.TryGetValue(categoryId, out _category))
            {
                if (App.DeviceAppInfo.OsName.Equals("Android"))
                {
                    Tiles = new TilesViewModel(new List<TilesGroupViewModel>());
                }
            }
            else
            {
                SetCategoryNameToNavigationTitle(categoryId);
            }

            // Hack to force facebook load list
            if ((_category != null && _category.Type == ItemType.FaceBook) || _typeFromConstructor == ItemType.FaceBook)
            {
                await LoadFacebookList();

            }
            else if (_category != null)
            {
                // Clearing the previous list makes the first delivery for this category count as a
                // first load rather than being compared with another category's articles.
                old_articlesList = null;
                await LoadTilesByCategoriesObject(_category, isRefresh);

            }
            else
            {
                // Reached when the id is not a known category. Articles are then requested
                // directly by _categoryId.
                await LoadFacebookListById(isRefresh);

            }

        }

        /// <summary>
        /// The last article list delivered for the current category load. Null means the next
        /// delivery is handled as the first one.
        /// </summary>
        List<ArticleInfo> old_articlesList;
        /// <summary>
        /// Bumped by ReloadData and again by each category load. A request callback compares it
        /// with the value it captured.
        /// </summary>
        int _loadVersion;

        async Task LoadnewsFeed(bool ignoreCache)
        {
            List<TileViewModel> tiles = ignoreCache ? new List<TileViewModel>() : GetCachedTiles(20);

            // Page loader handed to TilesViewModel. Each call requests limit articles starting at
            // offset, maps them to tiles and passes them to success on the main thread. It uses
            // the same cache mode as the first page.
            Action<int, int, Action<List<TileViewModel>>> action = async (offset, limit, success) =>
            {
                var request2 = new RecentArticlesRequest(limit, offset, "newsfeed", (recent) =>
                {
                    List<TileViewModel> t = (from a in recent select CreateTileViewModel(a)).ToList<TileViewModel>();
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        success(t);
                    });
                });

                if (ignoreCache)
                    await App.Api.LoadFromNetwork(request2);
                else
                    await App.Api.LoadFromCacheAndNetwork(request2);
            };


            // The first page is 20 articles from offset 0. Each delivery builds a fresh
            // TilesViewModel with the page loader and a page size of 20 and replaces Tiles.
            var request = new RecentArticlesRequest(20, 0, "newsfeed", (recent) =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    List<TileViewModel> tiles2 = (from a in recent select CreateTileViewModel(a)).ToList<TileViewModel>();
                    TilesViewModel t = new TilesViewModel(tiles2, action, 20);
                    t.TileSelected -= OnTileSelected;
                    t.TileSelected += OnTileSelected;
                    Tiles = t;
                    IsTilesReady = true;
                });
            });

            if (ignoreCache)
                await App.Api.LoadFromNetwork(request);
            else
                await App.Api.LoadFromCacheAndNetwork(request);
        }

        /// <summary>
        /// Reads cached newsfeed pages one after another until TryLoadFromCache returns false. With
        /// limit 20 it asks for offsets 0, 20, 40 and so on, and each delivered page is appended to
        /// the result.
        /// </summary>
        List<TileViewModel> GetCachedTiles(int limit)
        {
            List<TileViewModel> cached = new List<TileViewModel>();

            bool shouldLoad = true;
            int offset = 0;
            while (shouldLoad)
            {
                var request = new RecentArticlesRequest(limit, offset, "newsfeed", (recent) =>
                {
                    var t = from a in recent select CreateTileViewModel(a);
                    var list = t.ToList<TileViewModel>();
                    cached.AddRange(list);
                });
                shouldLoad = App.Api.TryLoadFromCache(request);
                offset += limit;
            }

            return cached;
        }

        /// <summary>
        /// On success the articles become a single ungrouped TilesViewModel with both selection
        /// handlers attached. On error, an empty article list is recorded if none exists, and the
        /// still-empty group list is shown so IsTilesReady becomes true. Unlike the category
        /// loader, nothing here checks _loadVersion.
        /// </summary>
        async Task LoadFacebookListById(bool isRefresh)
        {
            List<TilesGroupViewModel> tileGroups = new List<TilesGroupViewModel>();
            ArticlesRequest request = new ArticlesRequest(_categoryId, (articles) =>
            {
                List<TileViewModel> tiles = (from a in articles select CreateTileViewModel(a)).ToList<TileViewModel>();
                TilesViewModel t = new TilesViewModel(tiles);
                t.TileSelected += OnTileSelected;
                t.DogEarSelected += OnDogEarSelected;

                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    Tiles = t;
                    IsTilesReady = true;
                });
            }, (error) =>
            {
                if (_articles == null)
                    OnArticlesLoaded(_categoryId, new List<ArticleInfo>());

                UpdateTiles(tileGroups);
            });

            if (isRefresh)
                await App.Api.LoadFromNetwork(request);
            else
                await App.Api.LoadFromCacheAndNetwork(request);
        }

        /// <summary>
        /// The parameter has the same name as the field, and the recursive reload below passes the
        /// parameter. Capturing version after incrementing it lets callbacks from this request
        /// notice when any later load has started.
        /// </summary>
        async Task LoadTilesByCategoriesObject(Category _category, bool isRefresh)
        {
            var tileGroups = new List<TilesGroupViewModel>();
            int version = ++_loadVersion;
            // Clearing both means page requests made from now on are parked until this request's
            // articles arrive.
            _articlesGetDataCallback = null;
            _articles = null;

            // Paired with OnPageDisappear in OnViewPopped, which uses the same "?category=" plus
            // id key.
            App.AppIndex.OnPageAppear(_category.Title, "?category=" + _categoryId);

            // Subcategories are the categories whose ParentId equals this category's id. They form
            // the first group and are shown at once, before any articles arrive.
            if (_category.ShowSubcategories)
            {
                List<Category> subCategories = (from c in _categories.ItemsDictionary
                                                where c.Value.ParentId == _category.Id
                                                select c.Value).ToList<Category>();

                // ViewModelize
                List<TileViewModel> childTiles = (from c in subCategories select CreateTileViewModel(c)).ToList<TileViewModel>();
                tileGroups.Add(new TilesGroupViewModel(childTiles));
                UpdateTiles(tileGroups);
            }

            // With subcategories on and overview posts off, the screen shows only the subcategory
            // group.
            if (_category.ShowSubcategories && !_category.ShowOverviewposts)
            {
                // cannot change headertile in scrollview so header needs to be
                // added in database content tree so we dont use artciles request
                return;
            }

            // Article tiles are pulled through GetArticleTiles in pages of 20, which may happen
            // before the articles have arrived.
            TilesGroupViewModel g = new TilesGroupViewModel(GetArticleTiles, 20);

            // When subcategories are shown above the articles, a Space header separates the
            // article group from them.
            if (_category.ShowSubcategories && _category.ShowOverviewposts)
            {
                g.Header = new TilesGroupViewModelHeader { Type = TilesGroupViewModelHeader.TileGroupHeaderType.Space };
            }

            tileGroups.Add(g);

            ArticlesRequest request = new ArticlesRequest(_categoryId, (articles) =>
            {
                // Deliveries from a request that a newer load has replaced are dropped.
                if (version != _loadVersion)
                    return;

                // A non-null old list means this load has already delivered once. Only a list that
                // differs by count or per-position timestamp triggers a reload. A list that
                // matches leaves the screen unchanged.
                if (old_articlesList != null)
                {
                    if (!SameContent_ArticleLists(old_articlesList, articles))
                    {
                        old_articlesList = null;
                        // Starts a network-only load without awaiting it. That load increments
                        // _loadVersion, so any further deliveries from this request are dropped.
                        LoadTilesByCategoriesObject(_category, true);
                        return;
                    }
                }
                else
                {
                    // The first delivery fills _articles and answers any parked page request. It
                    // then shows both groups.
                    OnArticlesLoaded(_categoryId, articles);
                    UpdateTiles(tileGroups);
                }

                old_articlesList = articles;

            }, (error) =>
            {
                // The error callback also drops stale results. If no articles have arrived, it
                // records an empty list so a parked page request is answered with no tiles. The
                // screen still becomes ready.
                if (version != _loadVersion)
                    return;

                if (_articles == null)
                    OnArticlesLoaded(_categoryId, new List<ArticleInfo>());

                UpdateTiles(tileGroups);
            });

            if (isRefresh)
                await App.Api.LoadFromNetwork(request);
            else
                await App.Api.LoadFromCacheAndNetwork(request);
        }

        /// <summary>
        /// Groups the feed items under the first date interval each one is later than. Intervals
        /// are computed from the current date at each load. For example, an item from yesterday at
        /// 15:00 is not after today's midnight but is after yesterday's, so it falls under
        /// Yesterday. An item stamped exactly at today's midnight also lands in Yesterday, because
        /// the comparison is strict.
        /// </summary>
        async Task LoadFacebookList()
        {
            List<TilesGroupViewModel> tileGroups = new List<TilesGroupViewModel>();

            Facebook f = await App.Api.GetFacebookFeeds();

            _intervals = GetIntervals();


            Dictionary<string, List<FacebookItem>> groups = new Dictionary<string, List<FacebookItem>>();
            foreach (FacebookItem item in f.Items)
            {
                Interval interval = GetIntervalForItem(item);

                if (!groups.ContainsKey(interval.Title))
                {
                    groups[interval.Title] = new List<FacebookItem>();
                }

                groups[interval.Title].Add(item);
            }

            foreach (KeyValuePair<string, List<FacebookItem>> group in groups)
            {
                String title = group.Key;
                TilesGroupViewModel tileGroup = CreateTilesGroupViewModel(group, title);
                tileGroups.Add(tileGroup);
            }

            UpdateTiles(tileGroups);
        }

        /// <summary>
        /// Only Category-type screens registered an index page through LoadTilesByCategoriesObject,
        /// so only they unregister it here.
        /// </summary>
        internal override void OnViewPopped()
        {
            base.OnViewPopped();

            if (_category != null && _category.Type == ItemType.Category)
            {
                App.AppIndex.OnPageDisappear("?category=" + _categoryId);
            }
        }

        /// <summary>
        /// Stamps each article with the category id, which OnTileSelected later passes to the
        /// article view. It then keeps a copy of the list. A parked page request is cleared before
        /// it is answered, so it runs only once, and it is always answered from offset 0 with 20
        /// items.
        /// </summary>
        void OnArticlesLoaded(long categoryId, List<ArticleInfo> articles)
        {
            foreach (var a in articles)
            {
                a.CategoryId = categoryId;
            }
            _articles = articles.ToList<ArticleInfo>();

            if (_articlesGetDataCallback != null)
            {
                var action = _articlesGetDataCallback;
                _articlesGetDataCallback = null;
                GetArticleTiles(0, 20, action);
            }
        }

        /// <summary>
        /// Handlers are removed from the previous TilesViewModel so it can no longer trigger
        /// navigation. Building the new one can happen off the main thread, but the assignment to
        /// Tiles always happens on it.
        /// </summary>
        void UpdateTiles(List<TilesGroupViewModel> tileSections)
        {
            if (Tiles != null)
            {
                Tiles.TileSelected -= OnTileSelected;
                Tiles.DogEarSelected -= OnDogEarSelected;
            }

            TilesViewModel tiles = new TilesViewModel(tileSections);
            tiles.TileSelected += OnTileSelected;
            tiles.DogEarSelected += OnDogEarSelected;

            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                Tiles = tiles;
                IsTilesReady = true;
            });
        }

        // callback for loader for tiles
        public void GetArticleTiles(int offset, int limit, Action<List<TileViewModel>> callback)
        {
            // Not ready yet. Save callback, call it when data is ready.
            if (_articles == null)
            {
                // Only one request can be parked. A second call before the articles arrive
                // replaces the first one.
                _articlesGetDataCallback = callback;
                return;
            }

            // Skip/Take slices one page. With 45 articles, offset 20 and limit 20 give items 20 to
            // 39, offset 40 gives the last 5, and any offset past the end gives an empty list.
            List<TileViewModel> tileViewModels = _articles.Skip(offset).Take(limit).Select(CreateTileViewModel).ToList();

            // Make sure we're accessing UI stuff in main ui thread
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                callback(tileViewModels);
            });
        }

        /// <summary>
        /// Every Facebook group gets a Title header showing its interval's title.
        /// </summary>
        TilesGroupViewModel CreateTilesGroupViewModel(KeyValuePair<string, List<FacebookItem>> group, string title)
        {
            return new TilesGroupViewModel(group.Value.Select(CreateTileViewModel))
            {
                Header = new TilesGroupViewModelHeader
                {
                    Title = title,
                    Type = TilesGroupViewModelHeader.TileGroupHeaderType.Title
                }
            };
        }

        /// <summary>
        /// The picture URL is unescaped only when it has content. A null or empty value is passed
        /// through unchanged.
        /// </summary>
        TileViewModel CreateTileViewModel(FacebookItem t)
        {
            TileViewModel tvm = new TileViewModel()
            {
                Title = t.Message,
                Model = t,
                Category = String.Empty,
                ImageUrl = String.IsNullOrEmpty(t.Picture) ? t.Picture : System.Uri.UnescapeDataString(t.Picture),
                Usage = ModelExtensions.ToTileUsage(ApplicationSettings.AppTheme) | TileUsage.Categories
            };

            return tvm;
        }

        /// <summary>
        /// Article tiles carry the excerpt as text and the publish timestamp as dateInterval, and
        /// use the thumbnail as the image.
        /// </summary>
        TileViewModel CreateTileViewModel(ArticleInfo a)
        {
            TileViewModel tvm = new TileViewModel()
            {
                Title = a.Title,
                Text = a.Excerpt,
                Model = a,
                dateInterval = a.PublishTimestamp.Value,
                Category = String.Empty,
                Usage = ModelExtensions.ToTileUsage(ApplicationSettings.AppTheme) | TileUsage.Categories,
                ImageUrl = a.Thumb
            };

            return tvm;
        }

        /// <summary>
        /// Category tiles also set TileUsage.Hugo and use the category title as both the title and
        /// the category label.
        /// </summary>
        TileViewModel CreateTileViewModel(Category c)
        {
            TileViewModel tvm = new TileViewModel()
            {
                Title = c.Title,
                Model = c,
                Category = c.Title,
                Usage = ModelExtensions.ToTileUsage(ApplicationSettings.AppTheme) | TileUsage.Hugo | TileUsage.Categories,
                ImageUrl = c.Image
            };

            return tvm;
        }

        /// <summary>
        /// Dispatches on the runtime type of the tile's model. WebView articles open in the in-app
        /// browser. Other articles first load with a second argument of true and then navigate.
        /// Afterwards they load again with false if nothing came from cache, or run the refresh
        /// command if it did.
        /// </summary>
        async void OnTileSelected(TileViewModel tvm)
        {
            ArticleInfo a = tvm.Model as ArticleInfo;
            if (a != null)
            {
                if (a.Type == ItemType.WebView)
                {
                    InAppWebInformationViewModel vm = CreateWebViewModel(a.Title, a.Url);
                    await NavigateToInformationView(vm);
                }
                else
                {
                    ArticleInformationAsyncViewModel vm = CreateArticleViewModel(a.Id, a.CategoryId, a.Title);
                    bool fetchedFromCache = await vm.LoadData(false, true);
                    await NavigateToInformationView(vm);
                    if (!fetchedFromCache)
                    {
                        await vm.LoadData(false, false);
                    }
                    else
                    {
                        vm.RefreshCommand.Execute(null);
                    }
                }
            }

            Category c = tvm.Model as Category;
            if (c != null)
            {
                // A category tile opens a new category screen, passing a null title so the name is
                // looked up.
                await NavigateToInformationView(CreateCategoryViewModel(c.Id, null));
            }

            FacebookItem fi = tvm.Model as FacebookItem;
            if (fi != null)
            {
                await NavigateToInformationView(CreateFacebookItemInformationViewModel(fi));
            }
        }

        /// <summary>
        /// The dog-ear of a category tile opens the article given by the category's PostId. It uses
        /// the same cache-first load, navigate, then reload-or-refresh sequence as an article tile.
        /// </summary>
        async void OnDogEarSelected(TileViewModel tvm)
        {
            Category c = tvm.Model as Category;

            if (c != null)
            {
                ArticleInformationAsyncViewModel vm = CreateArticleViewModel(c.PostId, c.Id);
                bool fetchedFromCache = await vm.LoadData(false, true);
                await NavigateToInformationView(vm);
                if (!fetchedFromCache)
                {
                    await vm.LoadData(false, false);
                }
                else
                {
                    vm.RefreshCommand.Execute(null);
                }
            }
        }

        /// <summary>
        /// Returns the first interval whose From is strictly earlier than the item's CreatedTime.
        /// Null is returned only when no interval matches.
        /// </summary>
        Interval GetIntervalForItem(FacebookItem item)
        {
            foreach (Interval i in _intervals)
            {
                if (item.CreatedTime > i.From)
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// The order is newest first and must stay that way, because GetIntervalForItem stops at
        /// the first match. The day, week, month and year bounds overlap, so an item is placed by
        /// the earliest entry it passes.
        /// </summary>
        List<Interval> GetIntervals()
        {
            List<Interval> result = new List<Interval>();

            DateTime today = DateTime.Now.Date;

            result.Add(new Interval { From = today, Title = ApplicationLanguage.Today });
            result.Add(new Interval { From = today.AddDays(-1), Title = ApplicationLanguage.Yesterday });
            result.Add(new Interval { From = today.AddDays(-2), Title = ApplicationLanguage.TheDayBeforeYesterday });

            result.Add(new Interval { From = DateUtils.StartOfWeek(today), Title = ApplicationLanguage.ThisWeek });
            result.Add(new Interval { From = DateUtils.StartOfWeek(today).AddDays(-7), Title = ApplicationLanguage.LastWeek });
            result.Add(new Interval { From = DateUtils.StartOfWeek(today).AddDays(-14), Title = ApplicationLanguage.TheWeekBeforeLast });

            result.Add(new Interval { From = DateUtils.StartOfMonth(today), Title = ApplicationLanguage.ThisMonth });
            result.Add(new Interval { From = DateUtils.StartOfMonth(today).AddMonths(-1), Title = ApplicationLanguage.LastMonth });
            result.Add(new Interval { From = DateUtils.StartOfMonth(today).AddMonths(-2), Title = ApplicationLanguage.SecondLastMonth });
            result.Add(new Interval { From = DateUtils.StartOfMonth(today).AddMonths(-3), Title = ApplicationLanguage.BeforeTwoMonths });

            result.Add(new Interval { From = DateUtils.StartOfYear(today), Title = ApplicationLanguage.ThisYear });
            result.Add(new Interval { From = DateUtils.StartOfYear(today).AddYears(-1), Title = ApplicationLanguage.LastYear });
            // DateTime.MinValue as the lower bound catches every item older than the start of last
            // year.
            result.Add(new Interval { From = DateTime.MinValue, Title = ApplicationLanguage.OlderThanLastYear });

            return result;
        }

        /// <summary>
        /// Counts as the same only when both lists have equal length and equal timestamps at every
        /// index. Titles and ids are not compared. For example, lists with timestamps [5, 3] and
        /// [5, 3] match, while [5, 3] and [3, 5] do not.
        /// </summary>
        public static bool SameContent_ArticleLists(List<ArticleInfo> list1, List<ArticleInfo> list2)
        {
            if (list1.Count != list2.Count)
                return false;

            for (int i = 0; i < list1.Count; i++)
            {
                if (list1[i].timestamp != list2[i].timestamp)
                    return false;
            }

            return true;
        }
    }
}
