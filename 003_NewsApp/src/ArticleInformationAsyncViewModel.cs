/*
 * A view model for a single article page. It fetches the article from the article service, either
 * from cache or fresh, and copies its fields into bindable properties. It then loads the filtered
 * HTML body and, on request, related posts and comments. The loading overlay is cleared only in
 * UpdateLoading, once both _dataLoaded and _contentLoaded are true. Initialization hooks the login
 * presenter's OnShowPageRequested event; that one-shot handler either navigates back or continues
 * loading, depending on the event's bool argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
	public class ArticleInformationAsyncViewModel : InformationViewModel
	{
		/// <summary>
		/// Opens an article by id. An optional category id and title fill the navigation bar before
		/// any data has arrived.
		/// </summary>
		public ArticleInformationAsyncViewModel(long articleId, long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, Navigation.ApplicationNavigation navigation)
			: base(settings, categories, mainPage, navigation)
		{
			_articleId = articleId;
			_categoryId = categoryId;
			_title = title;

			Initialization();
		}

		/// <summary>
		/// Opens an article by URL. _articleId keeps its default of 0 until SetNewArticle copies
		/// the loaded article's id into it, so the first favorite lookup in Initialization runs
		/// against id 0.
		/// </summary>
		public ArticleInformationAsyncViewModel(string relatedUrl, Settings settings, Categories categories, InformationPage mainPage, Navigation.ApplicationNavigation navigation)
			: base(settings, categories, mainPage, navigation)
		{
			_relatedUrl = relatedUrl;

			Initialization();
		}

		string _postType;
		public string PostType
		{
			get
			{
				return _postType;
			}
			set
			{
				Set(ref _postType, value);
			}
		}

		bool _isPlay;
		public bool IsPlay
		{
			get
			{
				return _isPlay;
			}
			set
			{
				Set(ref _isPlay, value);
			}
		}

		bool _isSpeeking;
		public bool IsSpeeking
		{
			get
			{
				return _isSpeeking;
			}
			set
			{
				Set(ref _isSpeeking, value);
			}
		}

		public override bool MenuEnabled
		{
			get
			{
				return false;
			}
		}

		public override bool IsSupportLandscape
		{
			get
			{
				return true;
			}
		}

		string _content;
		public string Content
		{
			get
			{
				return _content;
			}
			set
			{
				Set(ref _content, value);
			}
		}

		string _title;
		public string Title {
			get
			{
				return _title;
			}
			set
			{
				Set(ref _title, value);
			}
		}

		string _authorName;
		public string AuthorName
		{
			get
			{
				return _authorName;
			}
			set
			{
				Set(ref _authorName, value);
			}
		}

		List<int> _catIdArray;
		public List<int> CatIdArray
		{
			get
			{
				return _catIdArray;
			}
			set
			{
				Set(ref _catIdArray, value);
			}
		}

		string _imageCaption;
		public string ImageCaption
		{
			get
			{
				return _imageCaption;
			}
			set
			{
				Set(ref _imageCaption, value);
			}
		}

		string _imageCopyright;
		public string ImageCopyright
		{
			get
			{
				return _imageCopyright;
			}
			set
			{
				Set(ref _imageCopyright, value);
			}
		}

		string _featureImage;
		public string FeatureImage
		{
			get
			{
				return _featureImage;
			}
			set
			{
				Set(ref _featureImage, value);
			}
		}

		string _date;
		public string Date
		{
			get
			{
				return _date;
			}
			set
			{
				Set(ref _date, value);
			}
		}

		CommentsViewModel _comments;
		public CommentsViewModel Comments
		{
			get
			{
				return _comments;
			}
			set
			{
				Set(ref _comments, value);
			}
		}

		string _shareLink;
		public string ShareLink
		{
			get
			{
				return _shareLink;
			}
			set
			{
				Set(ref _shareLink, value);
			}
		}

		MapViewModel _map;
		public MapViewModel Map
		{
			get
			{
				return _map;
			}
			set
			{
				Set(ref _map, value);
			}
		}

		TilesViewModel _relatedPosts;
		public TilesViewModel RelatedPosts
		{
			get
			{
				return _relatedPosts;
			}
			set
			{
				Set(ref _relatedPosts, value);
			}
		}

		bool _isLoading;
		/// <summary>
		/// true: Loading ist aktiv, false: Loading wird nicht angezeigt
		/// </summary>
		public bool IsLoading {
			get
			{
				return _isLoading;
			}
			set
			{
				Set(ref _isLoading, value);
			}
		}

		bool _isContentVisible;
		/// <summary>
		/// true: Webview wird angezeigt, false: Webview wird nicht angezeigt
		/// </summary>
		public bool IsContentVisible
		{
			get
			{
				return _isContentVisible;
			}
			set
			{
				Set(ref _isContentVisible, value);
			}
		}

		bool _isMapVisible;
		public bool IsMapVisible
		{
			get
			{
				return _isMapVisible;
			}
			set
			{
				Set(ref _isMapVisible, value);
			}
		}

		bool _isCommentsVisible;
		public bool IsCommentsVisible
		{
			get
			{
				return _isCommentsVisible;
			}
			set
			{
				Set(ref _isCommentsVisible, value);
			}
		}

		bool _isBottomContentIsLoading;
		public bool BottomContentIsLoading
		{
			get
			{
				return _isBottomContentIsLoading;
			}
			set
			{
				Set(ref _isBottomContentIsLoading, value);
			}
		}

		bool _isRelatedPostsVisible;
		public bool IsRelatedPostsVisible
		{
			get
			{
				return _isRelatedPostsVisible;
			}
			set
			{
				Set(ref _isRelatedPostsVisible, value);
			}
		}

		bool _isTextToSpeechButtonVisible;
		public bool IsTextToSpeechButtonVisible
		{
			get
			{
				return _isTextToSpeechButtonVisible;
			}
			set
			{
				Set(ref _isTextToSpeechButtonVisible, value);
			}
		}

		public ICommand ContentLoadedCommand
		{
			get;
			set;
		}

		public ICommand LoadUrlCommand
		{
			get;
			set;
		}

		public ICommand NavigateToSimpleCarViewCommand
		{
			get;
			set;
		}

		void Initialization()
		{
			// Arms the one-shot login handler below. It is reset to false the first time the event
			// fires, so later events are ignored.
			_presentPageAfterCategoryLogin = true;

			IsLoading = true;
			_contentLoaded = false;
			_dataLoaded = false;

			NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;

			//Favorite Button
			bool isFavorite = App.Storage.Favorites.IsArticleInBookmarks(_articleId);
			NavigationBar.RightButton.Image = isFavorite ? EmbededImages.FavoriteActiveButtonMask : EmbededImages.FavoritePassiveButtonMask;
			//Favorite Button

			if (_categoryId.HasValue && _categories != null && _categoryId.Value != -100L && _categoryId.Value != 0L)
			{
				SetCategoryNameToNavigationTitle(_categoryId.Value);
			}
			else
			{
				NavigationBar.Title = Title;
			}

			NavigationBar.ShowTitle();

			ContentLoadedCommand = new DelegateCommand(ContentLoadedCommandExecute);

			LoadUrlCommand = new Command(async (url) =>
			   {
					await LoadUrlCommandExecute(url as string);
			   });

			NavigateToSimpleCarViewCommand = new Command(async (parameter) =>
					{
						await NavigateToSimpleCarViewCommandExecute(parameter as string);
					});


			// Kept in a field so that GoBack and the back button can detach it. The handler also
			// detaches itself after its first run. A true argument navigates back, and false
			// continues with LoadMoreData.
			handler = new EventHandler<bool>((sender, e) => 
					{
						if (_presentPageAfterCategoryLogin)
						{
							_presentPageAfterCategoryLogin = false;
							_presenter.OnShowPageRequested -= handler;
							if (e)
							{
								GoBack();
							}
							else
							{
								LoadMoreData();
							}
					    }
					});

			_presenter.OnShowPageRequested += handler;
		}

		/// <summary>
		/// Detaches the login handler and waits 500 ms before navigating back.
		/// </summary>
		async void GoBack()
		{
			if (handler != null)
			{
				_presenter.OnShowPageRequested -= handler;
			}
			await Task.Delay(500);
			NavigateBack();
		}

		async void LoadMoreData()
		{
			await LoadMoreData(false);
		}

		/// <summary>
		/// Resolution order: the category id given at construction, then the loaded article's
		/// category, then -1 when neither exists.
		/// </summary>
		public override long GetCurrentCategoryId()
		{
			if (_categoryId.HasValue)
			{
				return _categoryId.Value;
			}

			if (_article == null)
			{
				return -1L;
			}

			if (_article.CategoryId != null)
			{
				return _article.CategoryId.Value;
			}

			return -1L;
		}

		/// <summary>
		/// Marks the rendered content as ready and hides the web view. If the data has also loaded,
		/// UpdateLoading makes it visible again straight away.
		/// </summary>
		void ContentLoadedCommandExecute()
		{
			_contentLoaded = true;
			IsContentVisible = false;
			UpdateLoading();
		}

		/// <summary>
		/// Both flags must be set, whichever order they arrive in. _contentLoaded is cleared again
		/// after use, so a later content or data load must set it anew before the overlay logic
		/// runs again. The map follows the article's ShowMap flag.
		/// </summary>
		void UpdateLoading()
		{
			//sind die Daten und content geladen?
			if (_contentLoaded == true && _dataLoaded == true)
			{
				_contentLoaded = false;
				IsLoading = false;

				if (_article != null)
				{
					IsContentVisible = true;
					IsMapVisible = _article.ShowMap;
				}
			}
		}

		/// <summary>
		/// Nothing happens when the reachability check fails. One trailing '#' is removed. URLs
		/// under App.Config.Url open as an in-app post, and every other URL opens in a web view
		/// item.
		/// </summary>
		async Task LoadUrlCommandExecute(string url)
		{
			//Prüfe Internetverbindung
			if (App.Reachability.CheckAndWarn())
			{
				if (url.EndsWith("#"))
				{
					url = url.Remove(url.Length - 1);
				}

				if (url.StartsWith(App.Config.Url))
				{
					await ShowRelativePostByUrl(url);
				}
				else
				{
					NavigateToInformationViewByItemType(ItemType.WebView, 0, null, null, url, null, null, null, null);
				}
			}
		}

		/// <summary>
		/// The parameter must be a JSON object. If parsing throws, the command does nothing. Each
		/// of the keys name, id and locationname is read on its own, and a failing read leaves that
		/// value as an empty string. The parsed object is also passed on whole.
		/// </summary>
		async Task NavigateToSimpleCarViewCommandExecute(string parameter)
		{
			JObject jsonObj = null;

			try
			{
				jsonObj = JObject.Parse(parameter);
			}
			catch
			{
			}

			if (jsonObj != null)
			{
				string name = string.Empty;
				string id= string.Empty;
				string locationName= string.Empty;

				try
				{
					name = jsonObj.Value<string>("name");
				}
				catch
				{ 
				}

				try
				{
					id = jsonObj.Value<string>("id");
				}
				catch
				{
				}

				try
				{
					locationName = jsonObj.Value<string>("locationname");
				}
				catch
				{
				}

				await NavigateToInformationView(CreateSimpleCarViewModel(null, "Anfrage zum Fahrzeug", name, id, locationName, jsonObj));
			}
		}

		async void MapClickCommandExecute()
		{
			// Opens a full map view for the current article's location, category and title.
			await NavigateToInformationView(CreateMapViewModel(_article.LocationInfo, _article.CategoryId, _article.Title));
		}

		internal override void OnViewPopped()
		{
			base.OnViewPopped();
			// Uses the same "?article=" key that SetNewArticle passes to OnPageAppear, so appear
			// and disappear events match.
			App.AppIndex.OnPageDisappear("?article=" + _articleId);
		}

		/// <summary>
		/// Detaches the login handler before leaving, so the presenter stops calling into this
		/// page.
		/// </summary>
		public override void NavigationBarLeftButtonExecute()
		{
			if (handler != null)
			{
				_presenter.OnShowPageRequested -= handler;
			}
			NavigateBack();
		}

		/// <summary>
		/// Does nothing until an article is loaded. The favorite state is read before the toggle,
		/// so the icon is chosen the opposite way round: an article that was a favorite gets the
		/// passive icon.
		/// </summary>
		public override void NavigationBarRightButtonExecute()
		{
			if (_article == null)
			{
				return;
			}

			//Passt die favorisierte Nachricht an
			bool isFavorite = App.Storage.Favorites.IsArticleInBookmarks(_article.Id);
			//meine.Favoriten aktualisieren;
			if (isFavorite == true)
			{
				App.Storage.Favorites.Remove(_article.Id);
			}
			else
			{
				App.Storage.Favorites.AddArticle(_article.Id, _article.CategoryId, _article.Title, _article.PostDate, _article.Image.Url, _article.excerpt);
			}

			//Favoriten Bild austauschen
			NavigationBar.RightButton.Image = isFavorite  ? EmbededImages.FavoritePassiveButtonMask : EmbededImages.FavoriteActiveButtonMask;
		}
		/// <summary>
		/// Pull-to-refresh always takes the reload path, which checks the server for changes and
		/// then loads comments and related posts.
		/// </summary>
		public override Task RefreshCommandExecute()
		{
			return LoadData(true);
		}


		#region [Daten laden und zu setzen]

		/// <summary>
		/// Three modes. reload checks the server for a newer version and then loads the bottom
		/// section, returning true. reloadFromCacheFirst loads only from cache and returns whether
		/// a cached article was found. The default checks the server only and returns true.
		/// </summary>
		public async Task<bool> LoadData(bool reload = false, bool reloadFromCacheFirst = false)
		{
			IsLoading = true;

			//Wird die Ansicht nach dem Passwortabfrage geöffnet muss kontrolliert werden ob es neue Daten gibt
			if (reload)
			{
				//Neuen Beitrag herunterladen, wenn verfügbar
				await UpdateArticleIfNeed();

				//lade restlichen Content
				await LoadBottomContent();

				return true;
			}
			else if (reloadFromCacheFirst)
			{
				return await LoadArticle();
			}
			else
			{
				await UpdateArticleIfNeed();
				return true;
			}
		}

		/// <summary>
		/// A cache miss leaves the page loading while online. Offline, both flags are forced so the
		/// overlay is cleared with no article to show.
		/// </summary>
		async Task<bool> LoadArticle()
		{
			bool updateData = false;

			//Lade Beitrag
			Article newArticle = await LoadArticleObject(true);
			if (newArticle != null)
			{
				updateData = true;

				await SetNewArticle(newArticle, true);
			}
			else
			{
				//kein Cache gefunden
				if (App.Reachability.CheckAndWarn() == false)
				{
					_contentLoaded = true;
					_dataLoaded = true;
					UpdateLoading();
				}
			}

			return updateData;
		}

		/// <summary>
		/// Replaces the held article and refreshes the favorite icon, title fields and tracking
		/// before loading the body. If the category title yields an empty string, the article title
		/// is used instead.
		/// </summary>
		async Task SetNewArticle(Article newArticle, bool fromCache)
		{
			_article = newArticle;
			_articleId = newArticle.Id;
			NavigationBar.RightButton.Image = App.Storage.Favorites.IsArticleInBookmarks(_articleId) ? EmbededImages.FavoriteActiveButtonMask : EmbededImages.FavoritePassiveButtonMask;

			if (_categoryId.HasValue && _categories != null)
			{
				SetCategoryNameToNavigationTitle(_categoryId.Value);
			}
			else
			{
                NavigationBar.Title = _article.Title;
            }

            if(string.IsNullOrEmpty(NavigationBar.Title)) NavigationBar.Title = _article.Title;

			//Daten zu Variablen
			Title = _article.Title;

			PostType = _article.PostType != null ? _article.PostType : string.Empty;
			// This formatted date is temporary; LoadMoreData overwrites Date with
			// DateUtils.FormatDateAndTime.
			Date = _article.PostDate != null ? _article.PostDate.Value.ToString("dd.MM.yyyy - HH:mm") : string.Empty;
			AuthorName = _article.author_name != null ? _article.author_name : string.Empty;
			CatIdArray = _article.CatIdArray;
			ImageCaption = _article.ImageCaption != null ? _article.ImageCaption : string.Empty;
			ImageCopyright = _article.ImageCopyright != null ? _article.ImageCopyright : string.Empty;

			//Pfad für Tracking (ohne Schema und Host)
			if (!string.IsNullOrEmpty(_article.ShareLink))
			{
				string url = string.Empty;

				// The preview app tracks the full share link. Otherwise only the path and query
				// are sent; for example, a link ending in "/news/a?x=1" is tracked as
				// "/news/a?x=1".
				if (App.Config.IsPreviewApp)
				{
					url = _article.ShareLink;
				}
				else
				{
					Uri uri = new Uri(_article.ShareLink);
					url = uri.PathAndQuery;
				}

				DependencyService.Get<IGoogleAnalyticsService>().TrackScreen(url);

				App.AppIndex.OnPageAppear(_article.Title, "?article=" + _articleId, _article.ShareLink);
			}

			//lade restlichen Content
			await LoadMoreData(fromCache);
		}

		/// <summary>
		/// true reads from the cache and false asks the service for a fresh copy.
		/// </summary>
		Task<Article> LoadArticleObject(bool fromCache)
		{
			if (fromCache == true)
			{
				return TaskForCachedArticle();
			}

			return TaskForNewArticle();
		}

		/// <summary>
		/// The lookup key is picked in order: the held article's id, then the related URL, then the
		/// id given at construction.
		/// </summary>
		Task<Article> TaskForCachedArticle()
		{
			if (_article != null)
			{
				return _articleService.GetArticleInfo(_article.Id, true, 0, true);
			}

			if (_relatedUrl != null)
			{
				return _articleService.GetArticleInfo(_relatedUrl, true);
			}

			return _articleService.GetArticleInfo(_articleId, true, 0, false);
		}

		/// <summary>
		/// Same key order as the cached variant. When an article is already held, its internal
		/// timestamp is passed along; the value of TimestampInternal is required here.
		/// </summary>
		Task<Article> TaskForNewArticle()
		{
			if (_article != null)
			{
				return _articleService.GetArticleInfo(_article.Id, false, _article.TimestampInternal.Value, true);
			}

			if (_relatedUrl != null)
			{
				return _articleService.GetArticleInfo(_relatedUrl, false);
			}

			return _articleService.GetArticleInfo(_articleId, false, 0, true);
		}

		/// <summary>
		/// Fills the remaining properties from _article and fetches the HTML body. _article must
		/// already be set. Loading is finished only when the filtered content is non-empty, so an
		/// empty result leaves the overlay up.
		/// </summary>
		async Task LoadMoreData(bool fromCache)
		{
			IsTextToSpeechButtonVisible = _article.ShowTextToSpeech;

			if (_article.ShowFeatureImageInPost == true)
			{
				LoadFeatureImage();
			}

			//Share Link
			ShareLink = _article.ShareLink;
			//

			//Datum
			Date = DateUtils.FormatDateAndTime(_article.PostDate);
			//

			//Map
			if (_article.ShowMap)
			{
				Map = new MapViewModel()
				{
					Location = _article.LocationInfo,
					ClickCommand = new DelegateCommand(MapClickCommandExecute)
				};
			}
			//

			string content = string.Empty;
			string password = string.Empty;

			//Aus Speicher
			if (!string.IsNullOrEmpty(App.Storage.CategoryLogin.Password))
			{
				password = App.Storage.CategoryLogin.Password;
			}
			else if (!string.IsNullOrEmpty(App.categoryLoginPassword))
			{
				password = App.categoryLoginPassword;
			}
			//

			if (!string.IsNullOrEmpty(_article.Content) && _article.Content.Contains("class=\"tp-poll-container\""))
			{
				fromCache = false;
			}

			//da die Daten html codiert sind müssen diese erst gefiltert werden.
			content = await _articleContentService.GetArticleContent(_article.Id, fromCache, password);
			{
				content = content.Replace("src=\"//", "src=\"http://");

				content = Api.FilterResponse(content, _article.Id);

				if (!string.IsNullOrEmpty(content))
				{
					//Content bestimmen
					if (!content.Equals(Content))
					{
						Content = content.Replace("src=\"//", "src=\"http://");
					}
					//

					_contentLoaded = true;
					_dataLoaded = true;
					UpdateLoading();
				}
			}
		}

		void LoadFeatureImage()
		{
			FeatureImage = _article.Image.Url;
		}

		/// <summary>
		/// Runs at most once per instance. It is skipped while a load is already in progress, after
		/// it has succeeded, or while no article is held. Related posts are requested only when the
		/// setting allows them.
		/// </summary>
		public async Task LoadBottomContent()
		{
			//Initialisiere den Unteren Bereich
			if (BottomContentIsLoading == false && _isBottomContentLoaded == false && _article != null)
			{
				BottomContentIsLoading = true;

				if (App.Storage.AppSettings.ShowRelatedPosts)
				{
					List<ArticleInfo> relatedPosts = await App.Api.GetRelatedPosts(_articleId);
					if (relatedPosts != null && relatedPosts.Count > 0)
					{
						IsRelatedPostsVisible = true;
						RelatedPosts = new TilesViewModel(relatedPosts.Select(r => CreateTileViewModel(r)).ToList());
						// Tapping a tile builds a new article page and tries the cache first. If
						// the cache hit, the page is shown and then refreshed from the server.
						// Otherwise it is shown and loaded through the default network path.
						RelatedPosts.TileSelected += async tvm => {

							ArticleInfo ai = (ArticleInfo)tvm.Model;
							ArticleInformationAsyncViewModel ivm= CreateArticleViewModel(ai.Id, ai.CategoryId, ai.Title);

							bool loadCache = await ivm.LoadData(false, true);

							await NavigateToInformationView(ivm);
							if (loadCache == true)
							{
								ivm.RefreshCommand.Execute(null);
							}
							else
							{
								await ivm.LoadData(false);
							}
						};
					}
					else
					{
						//no related posts
						IsRelatedPostsVisible = false;
					}
				}

				//Comments
				bool showComments = _article.IsCanComment && App.Storage.AppSettings.CommentsEnabled;
				// Comments are fetched only when the article allows them and the setting is on.
				if (showComments == true)
				{
					Comments comments = await App.Api.GetComments(_articleId);
					if (comments != null)
					{
						Comments = CreateCommentsViewModel(_articleId, comments);
					}
				}

				// Hidden when a comments view model exists but holds no list. In every other case
				// visibility follows showComments.
				if (Comments != null && Comments.Comments == null)
				{
					IsCommentsVisible = false;
				}
				else
				{
					IsCommentsVisible = showComments;
				}

				// Both flags are set only after both sections finish. An exception before this
				// point leaves BottomContentIsLoading true, which blocks later attempts.
				_isBottomContentLoaded = true;
				BottomContentIsLoading = false;
			}
		}

		/// <summary>
		/// Changes == 0 means the server copy is unchanged, so only the loading state is completed.
		/// A failed fetch shows an error alert, but only when the device is reachable, and then
		/// clears the overlay anyway.
		/// </summary>
		async Task UpdateArticleIfNeed()
		{
			Article newArticle = await LoadArticleObject(false);

			//Hat sich der Beitrag inzwischen geändert?
			if (newArticle != null)
			{
				if (newArticle.Changes == 0)
				{
					_contentLoaded = true;
					_dataLoaded = true;
					UpdateLoading();
				}
				else
				{
					//Bestimme neue Daten
					await SetNewArticle(newArticle, false);
				}
			}
			else
			{
				if (App.Reachability.CheckAndWarn() == true)
				{
					await MainPage.DisplayAlert(ApplicationLanguage.Tip, ApplicationLanguage.ThereWasAnError, "OK");
				}

				_contentLoaded = true;
				_dataLoaded = true;
				UpdateLoading();
			}
		}

		#endregion

		#region [TILES]

		/// <summary>
		/// Erstellt ein Tilemodel
		/// </summary>
		/// <param name="r"></param>
		/// <returns></returns>
		TileViewModel CreateTileViewModel(ArticleInfo r)
		{
			// The usage flags combine the configured related-posts style with the RelatedPosts
			// flag.
			return new TileViewModel
			{
				Title = r.Title,
				Model = r,
				Text = r.Excerpt,
				Usage = ApplicationSettings.RelatedPostsStyle.ToTileUsage() | TileUsage.RelatedPosts,
				ImageUrl = r.Thumb
			};
		}
		#endregion

		/// <summary>
		/// These services are resolved through DependencyService when the object is constructed.
		/// </summary>
		readonly IArticleService _articleService = DependencyService.Get<IArticleService>();
		readonly IContentService _articleContentService = DependencyService.Get<IContentService>();
		readonly ILoginPresenter _presenter = DependencyService.Get<ILoginPresenter>();

		/// <summary>
		/// Set by the id constructor or by SetNewArticle. It is also used as the key for favorites,
		/// app indexing, related posts and comments.
		/// </summary>
		long _articleId;
		public long? _categoryId;


		Article _article;

		/// <summary>
		/// Set when content or data is ready and consumed by UpdateLoading. _isBottomContentLoaded
		/// guards LoadBottomContent, and _presentPageAfterCategoryLogin makes the login handler run
		/// only once.
		/// </summary>
		bool _contentLoaded;
		bool _dataLoaded;
		bool _isBottomContentLoaded;
		bool _presentPageAfterCategoryLogin;

		/// <summary>
		/// Non-null only for pages opened by URL. It selects URL-based lookups until an article is
		/// held.
		/// </summary>
		string _relatedUrl;


		readonly Navigation.ApplicationNavigation _navigation;
		EventHandler<bool> handler;

	}
}
