/*
 * Backs a screen with two lists: stored bookmarks and a paged history of push notifications from
 * the backend. The constructor decides whether the switch between the two lists is shown, then
 * builds both. Bookmarks come from local storage, newest first; push rows arrive through an
 * EndlessList whose loader sends a request and hands each page back on the main thread. Every row
 * gets open and favorite commands bound back here. Opening marks an id read in both lists, and
 * toggling a favorite updates storage, the bookmark list and matching push rows. When the view is
 * pushed or popped, bookmarks are reconciled with storage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using NewsApp.Resources;
using NewsApp.Navigation;
using System.Net;

namespace NewsApp
{
    public class FavoritesAndPushHistoryInformationViewModel : InformationViewModel
    {
        private bool _visibleSectionButtons;
        private int _sectionButtonsHeight;
        /// <summary>
        /// Resolved once per instance through DependencyService; LoadArticle and the article
        /// loaders below all go through it.
        /// </summary>
        private readonly IArticleService _articleService = DependencyService.Get<IArticleService>();
        private FavoritesAndPushHistoryMode _mode;
        /// <summary>
        /// Backing field for IsNoFavorites.
        /// </summary>
        private bool _isNoBookmarks;
        private ObservableCollection<FavoriteAndPushHistoryItemViewModel> _favorites;
        /// <summary>
        /// LoadRecentPushes assigns this field directly rather than going through the Pushes
        /// setter.
        /// </summary>
        private EndlessList<FavoriteAndPushHistoryItemViewModel> _pushes;


        public FavoritesAndPushHistoryInformationViewModel(Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
        {
            // A HidePushHistory value of 1 hides the section buttons and collapses their row to
            // height 0; any other value shows them at height 50.
            if (ApplicationSettings.HidePushHistory == 1)
            {
                visibleSectionButtons = false;
                sectionButtonsHeight = 0;
                NavigationBar.Title = ApplicationLanguage.Bookmarks;
            }
            else
            {
                visibleSectionButtons = true;
                sectionButtonsHeight = 50;
                NavigationBar.Title = ApplicationLanguage.BookmarksNotifications;
            }
            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
            NavigationBar.RightButton.Image = EmbededImages.NoButtonMask;
            NavigationBar.ShowTitle();


            // Starts in bookmark mode; LoadData runs only after both commands exist.
            Mode = FavoritesAndPushHistoryMode.Favorites;
            SelectFavoritesCommand = new DelegateCommand(SelectFavoritesCommandExecuete);
            SelectPushesCommand = new DelegateCommand(SelectPushesCommandExecute);

            LoadData();
        }

        #region External Properties

        public override bool MenuEnabled
        {
            get { return false; }
        }


        public override bool IsSupportLandscape
        {
            get { return false; }
        }

        public ICommand SelectFavoritesCommand { get; set; }
        public ICommand SelectPushesCommand { get; set; }


        public FavoritesAndPushHistoryMode Mode
        {
            get { return _mode; }
            set { Set(ref _mode, value); }
        }

        /// <summary>
        /// Set when bookmarks load and when the mode switches; removing rows in
        /// FavoriteCommandExecute does not update it.
        /// </summary>
        public bool IsNoFavorites
        {
            get
            {
                return _isNoBookmarks;
            }
            set
            {
                Set(ref _isNoBookmarks, value);
            }
        }

        public ObservableCollection<FavoriteAndPushHistoryItemViewModel> Favorites
        {
            get { return _favorites; }
            set
            {
                Set(ref _favorites, value);
            }
        }

        public EndlessList<FavoriteAndPushHistoryItemViewModel> Pushes
        {
            get { return _pushes; }
            set
            {
                Set(ref _pushes, value);
            }
        }

        public bool visibleSectionButtons
        {
            get { return _visibleSectionButtons; }
            set
            {
                Set(ref _visibleSectionButtons, value);
            }
        }
        public int sectionButtonsHeight
        {
            get { return _sectionButtonsHeight; }
            set
            {
                Set(ref _sectionButtonsHeight, value);
            }
        }

        #endregion

        #region Override Methods

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }

        public override long GetCurrentCategoryId()
        {
            // This screen has no single category, so a fixed int.MinValue, widened to long, is
            // returned.
            return int.MinValue;
        }

        #endregion

        #region Private Methods

        private void LoadData()
        {
            LoadFavorites();
            LoadRecentPushes();
        }

        private void SelectFavoritesCommandExecuete()
        {
            Mode = FavoritesAndPushHistoryMode.Favorites;
            // Recomputed on return to bookmarks, because rows removed in the meantime leave the
            // flag stale.
            IsNoFavorites = (Favorites.Count == 0);
        }

        private void SelectPushesCommandExecute()
        {
            Mode = FavoritesAndPushHistoryMode.Pushes;
            // The empty-bookmarks state is cleared in push mode whatever the bookmark count.
            IsNoFavorites = false;
        }

        private void LoadRecentPushes()
        {
            // Pages of 20 are requested from LoadRecentPushed; the third argument builds
            // DummyFavoriteAndPushHistoryItemViewModel instances when EndlessList asks for them.
            _pushes = new EndlessList<FavoriteAndPushHistoryItemViewModel>(LoadRecentPushed, 20, () => new DummyFavoriteAndPushHistoryItemViewModel());
        }

        private void LoadFavorites()
        {
            // Read ids are fetched once and shared by every row, so IsRead is a set lookup per
            // bookmark.
            var readed = App.Storage.Readed.GetReaded();
            var items = App.Storage.Favorites.GetFavorites();

            // Newest AddedTime first: bookmarks added at 10:00 and 12:00 appear as 12:00, then
            // 10:00.
            var viewModels = items.OrderByDescending(f => f.AddedTime).
                Select(f => CreateFavoriteAndPushHistoryItemViewModel(f, readed)).ToList();

            // The whole collection is replaced through the setter rather than edited in place.
            Favorites = new ObservableCollection<FavoriteAndPushHistoryItemViewModel>(viewModels);
            IsNoFavorites = Favorites.Count == 0;
        }

        /// <summary>
        /// Page loader for EndlessList: offset and limit come from the list. Each path below calls
        /// callBack once, on the main thread.
        /// </summary>
        private void LoadRecentPushed(int offset, int limit, Action<List<FavoriteAndPushHistoryItemViewModel>> callBack)
        {
            // After a backend URL change no request is sent and an empty page is reported.
            if (App.BackendUrlChanged)
            {
                Device.BeginInvokeOnMainThread(() => callBack(new List<FavoriteAndPushHistoryItemViewModel>()));
                return;
            }

            var request = new RecentNotificationsRequest(App.Config.AppId, offset, limit, (items) =>
            {
                // A null result is treated as an empty page.
                if (items == null) items = new List<PushHistoryInfo>();

                var readed = App.Storage.Readed.GetReaded();
                // Keyed by id so IsFavorited is a constant-time lookup; ToDictionary throws if two
                // stored bookmarks share an id.
                var favorites = App.Storage.Favorites.GetFavorites().ToDictionary(f => f.Id);
                // Alerts are HTML-decoded, so "&amp;" shows as "&". CategoryId is the first listed
                // category, or null when none is given. Push rows carry empty ImageURL and Text.
                var viewModels = items.Select
                    (
                        (rp) =>
                            new FavoriteAndPushHistoryItemViewModel(true)
                            {
                                Title = WebUtility.HtmlDecode(rp.Alert),
                                Id = rp.PostID,
                                IsRead = readed.Contains(rp.PostID),
                                IsFavorited = favorites.ContainsKey(rp.PostID),
                                ItemType = rp.Type,
                                CategoryId = (rp.Categories != null && rp.Categories.Length > 0) ? rp.Categories[0] : (long?)null,
                                Date = DateUtils.LocalFormatDateAndTime(rp.Timestamp),
                                DateTime = rp.Timestamp,
                                ImageURL = string.Empty,
                                Text = string.Empty
                            }
                    ).ToList();
                // Commands are attached after ToList, so each lambda captures the row object that
                // is actually shown.
                foreach( var vm in viewModels )
                {
                    vm.OpenCommand = new DelegateCommand(() => OpenCommandExecute(vm));
                    vm.FavoriteCommand = new DelegateCommand(() => FavoriteCommandExecute(vm));
                }
                // Results are posted to the main thread because this callback is reached from the
                // Task.Run below.
                Device.BeginInvokeOnMainThread(()=>callBack(viewModels));
            }, (error)=>
            {
                // A failed request yields an empty page, the same as no data.
                Device.BeginInvokeOnMainThread(()=>callBack(new List<FavoriteAndPushHistoryItemViewModel>()));
            });

            // The request runs off the UI thread; its callbacks above deliver the page.
            Task.Run(() => App.Api.LoadFromCacheAndNetwork(request));
        }

        /// <summary>
        /// Builds a bookmark row. Date comes from FormatDateAndTime, whereas push rows use
        /// LocalFormatDateAndTime on their timestamp.
        /// </summary>
        private FavoriteAndPushHistoryItemViewModel CreateFavoriteAndPushHistoryItemViewModel(FavoriteStorageItem f, HashSet<long> readed)
        {
            var vm = new FavoriteAndPushHistoryItemViewModel(false)
            {
                Id = f.Id,
                Title = f.Title,
                CategoryId = f.CategoryId,
                Date = DateUtils.FormatDateAndTime(f.Date),
                DateTime = f.Date,
                ItemType = f.Type,
                IsRead = readed.Contains(f.Id),
                ImageURL = f.ImageURL,
                Text = f.Text
            };
            vm.OpenCommand = new DelegateCommand(async () => await OpenCommandExecute(vm));
            vm.FavoriteCommand = new DelegateCommand(() => FavoriteCommandExecute(vm));
            return vm;
        }

        /// <summary>
        /// Marks the id read in storage and on the tapped row. Only articles navigate; other types
        /// are just marked read.
        /// </summary>
        private async Task OpenCommandExecute(FavoriteAndPushHistoryItemViewModel viewModel)
        {
            App.Storage.Readed.AddReaded(viewModel.Id);
            viewModel.IsRead = true;

            // Every row with the same id in either list is marked too, so a bookmark and its push
            // show as read together.
            var itemsWithID = Favorites.Where(f => f.Id == viewModel.Id).Concat(Pushes.Where(p => p.Id == viewModel.Id));
            foreach (var i in itemsWithID)
            {
                i.IsRead = true;
            }

            if (viewModel.ItemType == ItemType.Article)
            {
                // The article loads before navigation. Afterwards a false result triggers a second
                // LoadData with the second flag cleared, and a true result runs RefreshCommand
                // instead.
                var viewModelArticle = CreateArticleViewModel(viewModel.Id, viewModel.CategoryId, viewModel.Title);

                var isFirst = await viewModelArticle.LoadData(false, true);
                    
                await NavigateToInformationView(viewModelArticle);

                if (!isFirst)
                {
                    await viewModelArticle.LoadData(false, false);
                }
                else
                {
                    viewModelArticle.RefreshCommand.Execute(null);
                }
            }
        }

        private void FavoriteCommandExecute(FavoriteAndPushHistoryItemViewModel viewModel)
        {
            // For a push row the button toggles the flag. Adding inserts a new bookmark row at the
            // top and writes it to storage; removing deletes the stored bookmark and its rows.
            if (viewModel.IsPush)
            {
                // The new flag is copied to every push row with this id, since the same post can
                // appear more than once in the history.
                viewModel.IsFavorited = !viewModel.IsFavorited;
                var ps = Pushes.Where(p => p.Id == viewModel.Id);
                foreach (var p in ps) p.IsFavorited = viewModel.IsFavorited;

                if (!viewModel.IsFavorited)
                {
                    if (viewModel.ItemType == ItemType.Article || viewModel.ItemType == ItemType.Event)
                    {
                        App.Storage.Favorites.Remove(viewModel.Id);
                    }
                    // ToList snapshots the matches so removing from Favorites inside the loop does
                    // not disturb the enumeration; commands are cleared before each row is
                    // removed.
                    foreach (var f in Favorites.Where(f => f.Id == viewModel.Id).ToList())
                    {
                        f.OpenCommand = null;
                        f.FavoriteCommand = null;
                        Favorites.Remove(f);
                    }
                    return;
                }

                // The bookmark row copies the push row, including its formatted Date and empty
                // ImageURL and Text, until LoadArticle rebuilds the list from storage.
                var newVm = new FavoriteAndPushHistoryItemViewModel(false)
                {
                    Id = viewModel.Id,
                    Date = viewModel.Date,
                    Title = viewModel.Title,
                    CategoryId = viewModel.CategoryId,
                    ItemType = viewModel.ItemType,
                    IsRead = viewModel.IsRead,
                    IsFavorited = true,
                    DateTime = viewModel.DateTime,
                    ImageURL = viewModel.ImageURL,
                    Text = viewModel.Text
                };

                newVm.OpenCommand = new DelegateCommand(() => OpenCommandExecute(newVm));
                newVm.FavoriteCommand = new DelegateCommand(() => FavoriteCommandExecute(newVm));
                
                // Index 0 matches the newest-first order that LoadFavorites uses.
                Favorites.Insert(0, newVm);

                // An article is stored through LoadArticle, which first fetches the image and excerpt
                // and then rebuilds the list from storage. The early return skips the Event path.
                if (viewModel.ItemType == ItemType.Article)
                {
                    LoadArticle(viewModel);
                    return;
                }
                if (viewModel.ItemType == ItemType.Event)
                {
                    // Events are stored with only an id and a title. Other types get a row but no
                    // storage entry, so the next ReEstimateIsFavorite or LoadFavorites drops that
                    // row.
                    App.Storage.Favorites.AddEvent(viewModel.Id, viewModel.Title);
                }
            }else
            {
                // Storage removal applies only to Article and Event types. The row and the push flags
                // are cleared for every type.
                if (viewModel.ItemType == ItemType.Article || viewModel.ItemType == ItemType.Event)
                {
                    App.Storage.Favorites.Remove(viewModel.Id);
                }
                var ps = Pushes.Where(p => p.Id == viewModel.Id);
                foreach (var p in ps) p.IsFavorited = false;

                // Commands are cleared before the bookmark row leaves the list.
                viewModel.OpenCommand = null;
                viewModel.FavoriteCommand = null;
                Favorites.Remove(viewModel);
            }
        }

        /// <summary>
        /// Fetches article info with the second argument false, unlike TaskForCachedArticle, to get
        /// the image URL and excerpt. A null article, a null image or an empty excerpt is stored as
        /// an empty string. LoadFavorites then rebuilds the list, replacing the row inserted
        /// earlier.
        /// </summary>
        public async void LoadArticle(FavoriteAndPushHistoryItemViewModel viewModel)
        {
            var article = await _articleService.GetArticleInfo(viewModel.Id, false, 0, true);
            if (article != null)
            {
                App.Storage.Favorites.AddArticle(viewModel.Id, viewModel.CategoryId, viewModel.Title, viewModel.DateTime, article.Image == null ? string.Empty : article.Image.Url, string.IsNullOrEmpty(article.excerpt) ? string.Empty : article.excerpt);
            }
            else
            {
                App.Storage.Favorites.AddArticle(viewModel.Id, viewModel.CategoryId, viewModel.Title, viewModel.DateTime, String.Empty, String.Empty);
            }
            LoadFavorites();
        }

        /// <summary>
        /// A fromCache of true passes true as the second argument of GetArticleInfo; otherwise
        /// false is passed.
        /// </summary>
        private Task<Article> LoadArticleObject(bool fromCache, int articleID)
        {
            if (fromCache == true)
            {
                return TaskForCachedArticle(articleID);
            }
            return TaskForNewArticle(articleID);
        }

        private Task<Article> TaskForCachedArticle(int articleID)
        {
           return _articleService.GetArticleInfo(articleID, true, 0, true);
        }

        private Task<Article> TaskForNewArticle(int articleID)
        {
            return _articleService.GetArticleInfo(articleID, false, 0, true);
        }

        #endregion

        /// <summary>
        /// Both pop and push reconcile bookmarks with storage.
        /// </summary>
        internal override void OnViewPopped()
        {
            base.OnViewPopped();
            ReEstimateIsFavorite();
        }
        internal override void OnViewPushed()
        {
            base.OnViewPushed();
            ReEstimateIsFavorite();
        }

        /// <summary>
        /// Diffs by id. Rows with no stored bookmark are removed, and stored bookmarks with no row
        /// are appended at the end, unsorted. For example, with storage {1,3} and rows {1,2}, row 2
        /// is removed and row 3 is added.
        /// </summary>
        private void ReEstimateIsFavorite()
        {
            var readed = App.Storage.Readed.GetReaded();
            var favorites = App.Storage.Favorites.GetFavorites();

            var favoritesToRemove = Favorites.Where(f => favorites.All(a => a.Id != f.Id)).ToList(); ;
            var favoritesToAdd = favorites.Where(f => Favorites.All(a => a.Id != f.Id)).
                Select(a => CreateFavoriteAndPushHistoryItemViewModel(a, readed)).ToList();
            foreach (var f in favoritesToRemove) Favorites.Remove(f);
            foreach (var f in favoritesToAdd) Favorites.Add(f);

            // Only push rows whose id changed are updated: in the example above, rows with id 2
            // are unflagged and rows with id 3 are flagged, while others keep their flag.
            foreach (var vm in _pushes)
            {
                if (favoritesToRemove.Any(a => a.Id == vm.Id))
                {
                    vm.IsFavorited = false;
                }
                if (favoritesToAdd.Any(a => a.Id == vm.Id))
                {
                    vm.IsFavorited = true;
                }
            }
        }
    }
}
