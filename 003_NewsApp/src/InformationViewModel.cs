/*
 * Abstract base for the app's information-page view models. The constructor builds the navigation
 * bar, a side menu from the settings and, when cookie or login data exists, a logout entry. Menu
 * picks, category taps, QR scans and deep links all end in NavigateToInformationViewByItemType or
 * ShowRelativePostByUrl. These choose a factory method for the next view model and hand it to
 * NavigateToInformationView, which wraps it in a new InformationPage and pushes it. Every child
 * view model gets the same Settings, categories, MainPage and navigation instance. A transition
 * flag blocks a second push until OnViewPushed clears it.
 */
using System;
using NewsApp.Navigation;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using System.Windows.Input;
using System.Threading.Tasks;
using Xamarin.Forms;
using NewsApp.Resources;
using Plugin.Settings;

namespace NewsApp
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;

	/// <summary>
	/// Subclasses must supply MenuEnabled and IsSupportLandscape. They may override refresh, the
	/// navigation bar buttons, quick navigation and the push/pop hooks.
	/// </summary>
	public abstract class InformationViewModel : ViewModelBase
	{
		#region Fields
		protected readonly ApplicationNavigation _navigation;
		/// <summary>
		/// The three service fields are resolved in field initializers, which run before the
		/// constructor body, so the constructor can already call _cookiesService.
		/// </summary>
		private readonly ICookiesService _cookiesService = DependencyService.Get<ICookiesService>();
		private readonly IEventService _eventService = DependencyService.Get<IEventService>();
		private readonly IArticleService _articleService = DependencyService.Get<IArticleService>();

		/// <summary>
		/// Public backing field for Categories. Writing it directly bypasses Set, so no change
		/// notification is raised.
		/// </summary>
		public List<Category> _categoriesList;
		protected Categories _categories;
		#endregion

		public InformationViewModel ( Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation )
		{
			_navigation = navigation;
			MainPage = mainPage;

			Settings = settings;
			_categories = categories;

			// Categories holds the dictionary's values in the dictionary's own order. It stays
			// null when no Categories object was passed, and NavigateToInformationViewByItemType
			// checks for that null.
			Categories = _categories != null ?
				_categories.ItemsDictionary.Values.ToList() :
				null;

			// The command parameter is the category id, which OnQuickNavigation uses as a key into
			// the category dictionary.
			SelectCategoryCommand = new DelegateCommand<long>( OnQuickNavigation );

			NavigationBar = new NavigationBarViewModel
			{
				LogoImageUrl = Settings.LogoUrl,
				LeftButton = new NavigationBarButtonViewModel
				{
					Image = EmbededImages.MenuButtonMask,
					Command = new DelegateCommand( NavigationBarLeftButtonExecute )
				},
				RightButton = new NavigationBarButtonViewModel
				{
					Image = EmbededImages.FavoriteButtonMask,
					Command = new DelegateCommand( NavigationBarRightButtonExecute )
				},
				DropdownImage = EmbededImages.DropdownMask
			};

			Menu = new MenuViewModel
			{
				Items = Settings.Menu.Select( m =>
					new MenuItemViewModel
					{
						Title = m.Title,
						OpenCommand = new DelegateCommand( () => OnMenuOpenExecute( m ) )
					} )
					.ToList()
			};

			// The logout entry goes after all settings entries. Whether it appears is decided
			// once, here, from the cookie service's state at construction.
			if ( _cookiesService.HasCookieInfo() || _cookiesService.HasLoginInfo() )
			{
				Menu.Items.Add( new MenuItemViewModel
				{
					Title = App._settings.LangArray.Logout,
					OpenCommand = new DelegateCommand( () => Logout() )
				} );
			}

			// The command only forwards to the virtual RefreshCommandExecute, so subclasses change
			// refresh behaviour by overriding that method.
			RefreshCommand = new Command( async () => await RefreshCommandExecute() );
		}

		#region Properties
		public abstract bool MenuEnabled { get; }

		public abstract bool IsSupportLandscape { get; }

		protected Settings Settings { get; set; }

		protected InformationPage MainPage { get; set; }

		public NavigationBarViewModel NavigationBar { get; set; }

		public MenuViewModel Menu { get; set; }

		public List<Category> Categories
		{
			get { return _categoriesList; }
			set { Set( ref _categoriesList, value ); }
		}

		public ICommand SelectCategoryCommand { get; set; }

		public ICommand RefreshCommand { get; set; }

		/// <summary>
		/// The three AdMob properties read App.Storage on each access rather than caching the
		/// value, so they reflect whatever the settings hold at that moment.
		/// </summary>
		public string BannerId
		{
			get
			{
				return App.Storage.AppSettings.AdMob.BannerId;
			}
		}

		public bool AdMobIsActive
		{
			get
			{
				return App.Storage.AppSettings.AdMob.IsActive;
			}
		}

		public bool UseBanner
		{
			get
			{
				return App.Storage.AppSettings.AdMob.UseBanner;
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Clears credentials in the App statics, the cookie service and the stored account, and
		/// drops the cached profile. It then sends "LogoutAndReload" through MessagingCenter; any
		/// reload is left to whoever subscribes to that message.
		/// </summary>
		private void Logout()
		{
			App.Storage.CategoryLogin.Password = null;
			App.categoryLoginPassword = null;
			App.userLogin = null;
			App.userPassword = null;

			_cookiesService.CookieName = null;
			_cookiesService.CookieValues = null;
			_cookiesService.Login = null;
			_cookiesService.Password = null;

			DependencyService.Get<ILoginStoreService>().DeleteAccount();

			App.Storage.profileStorage.profile = null;

			MessagingCenter.Send<object> ( this, "LogoutAndReload" );
		}

		/// <summary>
		/// The default refresh finishes at once with no work.
		/// </summary>
		public virtual Task RefreshCommandExecute ()
		{
			// This is default behavior
			return Task.FromResult ( ( object ) null );
		}

		public virtual void NavigationBarLeftButtonExecute ()
		{
		}

		public virtual void NavigationBarRightButtonExecute ()
		{
		}

		/// <summary>
		/// Subclasses that track a current category must override this; the base version always
		/// throws.
		/// </summary>
		public virtual long GetCurrentCategoryId ()
		{
			throw new NotSupportedException ( "No current category" );
		}

		/// <summary>
		/// The indexer requires categoryId to be a key of _categories. Map-type categories open the
		/// locations view; all other types open a tiles view. The stack is collapsed only after the
		/// push has been awaited.
		/// </summary>
		protected virtual async void OnQuickNavigation ( long categoryId )
		{
			var currentCategory = _categories.ItemsDictionary[categoryId];

			if ( currentCategory.Type == ItemType.Map )
				await NavigateToInformationView ( CreateLocationsInformationViewModel ( currentCategory.Title ) );
			else
				await NavigateToInformationView ( CreateCategoryViewModel ( categoryId ) );

			_navigation.CollapseStack ();
		}

		/// <summary>
		/// Set when a push starts and cleared only in OnViewPushed. This blocks a double tap from
		/// pushing two pages.
		/// </summary>
		private bool _inTransition = false;

		protected async Task NavigateToInformationView ( InformationViewModel viewModel )
		{
			// The chat launcher is turned off even when the call then returns early because a
			// transition is in progress.
			DependencyService.Get<IChatServices>().setLauncher(false);
			if ( _inTransition )
			{
				return;
			}

			_inTransition = true;

			// The new page reads MenuEnabled from the view model it is about to show, not from
			// this one.
			var view = new InformationPage ( viewModel.MenuEnabled );
			view.ViewModel = viewModel;

			await _navigation.PushAsync( view );
		}

		/// <summary>
		/// async void, so callers cannot await it. Each case builds one view model through a
		/// factory method and pushes it. Only Mail, Empty, QRScanner and unknown types behave
		/// differently.
		/// </summary>
		protected async void NavigateToInformationViewByItemType ( ItemType type, long id, long? categoryId, string title, string url = null, string subject = null, string receiver = null, List<RequestTypeItem> requestTypes = null, List<ZentaRel> zentaRel = null )
		{
			switch ( type )
			{
				case ItemType.Article:
					// The article is first loaded from cache before the push so the page has
					// content. If that call returns true, RefreshCommand starts a fresh load after
					// the push; otherwise LoadData is awaited again with its defaults.
					var viewModel = CreateArticleViewModel ( id, categoryId, title );
					var reloadFromCacheFirst = await viewModel.LoadData ( reload: false, reloadFromCacheFirst: true );
					await NavigateToInformationView ( viewModel );
					if ( reloadFromCacheFirst )
						viewModel.RefreshCommand.Execute ( null );
					else
						await viewModel.LoadData ();
					break;
				case ItemType.Application:
					await NavigateToInformationView ( CreateBrowseViewModel ( categoryId, title ) );
					break;
				case ItemType.FaceBook:
				case ItemType.Category:
					// Without a category list, the overload that also takes the item type is used;
					// Newsfeeds always takes that overload.
					if ( Categories == null )
						await NavigateToInformationView ( CreateCategoryViewModel ( type, id, title ) );
					else
						await NavigateToInformationView ( CreateCategoryViewModel ( id, title ) );
					break;
				case ItemType.SearchView:
					await NavigateToInformationView ( CreateSearchViewModel ( categoryId, title ) );
					break;
				case ItemType.PushCenter:
					await NavigateToInformationView ( CreatePushCenterViewModel ( categoryId, title ) );
					break;
				case ItemType.WebView:
					await NavigateToInformationView ( CreateWebViewModel ( title, url ) );
					break;
				case ItemType.Empty:
					break;
				case ItemType.Mail:
					ShowEmailPage ( subject, receiver );
					break;
				case ItemType.Events:
					await NavigateToInformationView ( CreateEventsViewModel () );
					break;
				case ItemType.Map:
					await NavigateToInformationView ( CreateLocationsInformationViewModel ( title ) );
					break;
				case ItemType.CarFinder:
					await NavigateToInformationView ( CreateCarFinderViewModel () );
					break;
				case ItemType.Profile:
					await NavigateToInformationView ( CreateProfileViewModel ( categoryId, title ) );
					break;
				case ItemType.queryform:
					await NavigateToInformationView ( CreateRequestViewModel ( categoryId, title, requestTypes, zentaRel ) );
					break;
				case ItemType.Newsfeeds:
					await NavigateToInformationView ( CreateCategoryViewModel ( type, id, title ) );
					break;
				case ItemType.TestDrive:
					await NavigateToInformationView ( CreateTestDriveViewModel ( categoryId, title ) );
					break;
				case ItemType.OrderLink:
					await NavigateToInformationView ( CreateOrderLinkInformationViewModel ( categoryId, title ) );
					break;
				case ItemType.Favorites:
					await NavigateToInformationView ( CreateFavoritesViewModel () );
					break;
				case ItemType.Event:
					// Event details are fetched before navigating, so the page opens already
					// filled.
					var eventInfo = await _eventService.GetEventInfo( id );
					await NavigateToInformationView ( CreateEventViewModel ( eventInfo ) );
					break;
				case ItemType.Login:
					await NavigateToInformationView( CreateLoginViewModel( categoryId, title ) );
					break;
				case ItemType.QRScanner:
					var _qrCodeScanningService = DependencyService.Get<IQrCodeScanningService>();
					// Scanning only starts when camera access is granted. An empty or null scan
					// result does nothing.
					if ( _qrCodeScanningService.IsCameraAuthorized() )
					{
						var qrResult = await _qrCodeScanningService.ScanAsync();
						if ( !string.IsNullOrEmpty(qrResult) )
						{
							Uri uri;
							// Branch links must contain App.Config.BranchUrl and parse as absolute
							// URIs. Their "$deeplink_path" query value is opened in the app;
							// without that value the link goes to the system browser.
							if ( qrResult.Contains( App.Config.BranchUrl ) && Uri.TryCreate( qrResult, UriKind.Absolute, out uri ) )
							{
								var pars = ParseQueryString( uri.Query );
								if( pars.ContainsKey( "$deeplink_path" ) )
								{
									var deeplinkPath = pars["$deeplink_path"];
									await ShowRelativePostByUrl( deeplinkPath );
								}
								else
								{
									Device.OpenUri( new Uri( qrResult ) );
								}
							}
							else if (qrResult.Contains("http://")
								||qrResult.Contains("https://")
								||qrResult.Contains("market://")
								||qrResult.Contains(App.Config.DeepLinkScheme+"://"))
							{	
								await ShowRelativePostByUrl( qrResult );
							}
							else
							{
								await MainPage.DisplayAlert( "Keine gültige URL!", string.Empty, "OK" );
							}
						}
					}
					else
					{
						await MainPage.DisplayAlert( "Kein Zugriff auf die Kamera", "Die App hat keinen Zugriff auf die Kamera. Sie können den Zugriff in den Einstellungen erlauben.", "OK" );
					}
					break;
				// Item types without a case, ChangeUrl among them, only show an alert.
				// OnMenuOpenExecute routes ChangeUrl elsewhere before it gets here.
				default:
					await MainPage.DisplayAlert( "Not supported content type", "Not supported content type", "OK" );
					break;
			}
		}

		/// <summary>
		/// Does nothing when no navigation instance was supplied.
		/// </summary>
		protected async void NavigateBack ()
		{
			if ( _navigation != null )
				await _navigation.PopAsync();
		}

		/// <summary>
		/// Leaves the title unchanged when there are no categories or the id is unknown.
		/// </summary>
		protected void SetCategoryNameToNavigationTitle ( long categoryId )
		{
			if ( _categories == null ) return;

			if ( _categories.ItemsDictionary.ContainsKey ( categoryId ) )
			{
				NavigationBar.Title = _categories.ItemsDictionary[categoryId].Title;
			}
		}

		private void ShowEmailPage ( string subject, string receiver )
		{
			// On Android the mailto URI is opened directly, and any failure to open it is ignored.
			// The subject is escaped; the receiver is inserted without escaping. Other platforms use the platform
			// mail service.
			if ( Device.OS == TargetPlatform.Android )
			{
				try
				{
					Device.OpenUri ( new Uri ( $"mailto:{receiver}?subject={Uri.EscapeDataString ( subject ?? string.Empty )}" ) );
				}
				catch ( Exception )
				{
				}
			}
			else
			{
				DependencyService.Get<IPlatformSpecificMail>().ShowMailPage ( receiver, subject );
			}
		}

		private void OnMenuOpenExecute ( Menu menuItem )
		{
			// The menu is toggled before any navigation, so it also closes when the entry leads
			// nowhere.
			MainPage.ShowHideMenu();

			if ( menuItem.Type == ItemType.ChangeUrl )
			{
				_navigation.GoToChangeUrl();
				return;
			}

			// A non-empty DateRequest sends ZentaRel and no request types. Without it, request
			// types are sent and ZentaRel is not. Exactly one of the two lists is passed.
			var showRequiredFields = false;

			if ( !string.IsNullOrEmpty(menuItem.DateRequest) )
			{
				showRequiredFields = true;
			}

			NavigateToInformationViewByItemType ( menuItem.Type, menuItem.ItemId, null, menuItem.Title, menuItem.Url, menuItem.Subject, menuItem.Receiver, showRequiredFields ? null : menuItem.RequestTypes, showRequiredFields ? menuItem.ZentaRel : null );
		}

		/// <summary>
		/// Clears the transition guard. An override that does not call this base method leaves
		/// every later NavigateToInformationView call blocked.
		/// </summary>
		internal virtual void OnViewPushed ()
		{
			_inTransition = false;
		}

		internal virtual void OnViewPopped ()
		{
		}
		#endregion


		#region FactoryMethods

		/// <summary>
		/// Every factory passes the same Settings, _categories, MainPage and _navigation to the new
		/// view model, so the whole stack of pages shares one navigation instance.
		/// </summary>
		protected ArticleInformationAsyncViewModel CreateArticleViewModel ( long articleId, long? categoryId, string title = null )
		{
			return new ArticleInformationAsyncViewModel ( articleId, categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}

		protected ArticleInformationAsyncViewModel CreateArticleViewModel ( string relativePostUrl )
		{
			return new ArticleInformationAsyncViewModel ( relativePostUrl, Settings, _categories, this.MainPage, _navigation );
		}

		protected TilesInformationViewModel CreateCategoryViewModel ( ItemType type, long categoryId, string title = null )
		{
			return new TilesInformationViewModel ( type, categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}


		protected TilesInformationViewModel CreateCategoryViewModel ( long categoryId, string title = null )
		{
			return new TilesInformationViewModel ( categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}

		protected MapInformationViewModel CreateMapViewModel(LocationInfo locationInfo, long? categoryId, string title )
		{
			return new MapInformationViewModel ( locationInfo, categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}

		protected BrowseInformationViewModel CreateBrowseViewModel ( long? categoryId, string title )
		{
			return new BrowseInformationViewModel ( categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}

		protected FavoritesAndPushHistoryInformationViewModel CreateFavoritesViewModel ()
		{
			return new FavoritesAndPushHistoryInformationViewModel ( Settings, _categories, this.MainPage, _navigation );
		}

		protected SimpleCarInformationViewModel CreateSimpleCarViewModel ( long? categoryID, string title, string subject, string carID, string locationName, JObject javaParameterJson )
		{
			return new SimpleCarInformationViewModel ( categoryID, title, subject, carID, locationName, Settings, _categories, this.MainPage, _navigation, javaParameterJson );
		}

		protected PushCenterInformationViewModel CreatePushCenterViewModel ( long? categoryId, string title )
		{
			return new PushCenterInformationViewModel ( categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}

		protected SearchInformationViewModel CreateSearchViewModel ( long? categoryId, string title )
		{
			return new SearchInformationViewModel ( categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}

		protected ProfileInformationViewModel CreateProfileViewModel ( long? categoryId, string title, bool showRequiredFields = false )
		{
			return new ProfileInformationViewModel ( categoryId, title, Settings, _categories, this.MainPage, _navigation, showRequiredFields );
		}

		protected CarProfileInformationViewModel CreateCarProfileViewModel ( long? categoryId, string title, int carID )
		{
			return new CarProfileInformationViewModel ( categoryId, title, Settings, _categories, this.MainPage, _navigation, carID );
		}

		protected RequestInformationViewModel CreateRequestViewModel ( long? categoryId, string title, List<RequestTypeItem> requestTypes, List<ZentaRel> zentaRel )
		{
			return new RequestInformationViewModel ( categoryId, title, Settings, _categories, this.MainPage, _navigation, requestTypes, zentaRel );
		}

		protected TestDriveInformationViewmodel CreateTestDriveViewModel ( long? categoryId, string title )
		{
			return new TestDriveInformationViewmodel ( categoryId, title, Settings, _categories, this.MainPage, _navigation );
		}

		/// <summary>
		/// The clipboard service is resolved on each call instead of being held in a field.
		/// </summary>
		protected InAppWebInformationViewModel CreateWebViewModel ( string title, string url )
		{
			var _clipboardService = DependencyService.Get<IClipboardService>();
			return new InAppWebInformationViewModel ( title, url, _clipboardService, Settings, _categories, this.MainPage, _navigation );
		}

		/// <summary>
		/// Unlike the other factories, the comments view model receives neither Settings nor the
		/// categories.
		/// </summary>
		protected CommentsViewModel CreateCommentsViewModel( long articleId, Comments comments)
		{
			return new CommentsViewModel(comments, articleId, _navigation, MainPage);
		}

		protected EventsInformationViewModel CreateEventsViewModel()
		{
			return new EventsInformationViewModel( Settings, _categories, MainPage, _navigation );
		}

		protected EventInformationViewModel CreateEventViewModel(EventInfo eventInfo)
		{
			return new EventInformationViewModel( eventInfo, Settings, _categories, MainPage, _navigation  );
		}

		protected LocationsInformationViewModel CreateLocationsInformationViewModel(string title )
		{
			return new LocationsInformationViewModel( title,  Settings, _categories, MainPage, _navigation );
		}

		protected FacebookItemInformationViewModel CreateFacebookItemInformationViewModel(FacebookItem item)
		{
			return new FacebookItemInformationViewModel( item, Settings, _categories, MainPage, _navigation );
		}

		protected CarFinderViewModel CreateCarFinderViewModel()
		{
			return new CarFinderViewModel( Settings, _categories, MainPage, _navigation );
		}

		protected OrderLinkInformationViewModel CreateOrderLinkInformationViewModel(long? categoryId, string title)
		{
			return new OrderLinkInformationViewModel( categoryId, title, Settings, _categories, MainPage, _navigation );
		}

		protected ZentaRelWishListInformationViewModel CreateZentaRelWishListInformationViewModel( long? categoryId, string title, List<ZentaRelWishList> list )
		{
			return new ZentaRelWishListInformationViewModel( categoryId, title, Settings, _categories, MainPage, _navigation, list );
		}

		protected LoginViewModel CreateLoginViewModel(long? categoryID, string title)
		{
			return new LoginViewModel(categoryID, title, Settings, _categories, MainPage, _navigation);
		}
		#endregion

		public async Task ShowRelativePostByUrl( string relativeURL )
		{	
			if ( relativeURL.StartsWith( App.Config.DeepLinkScheme+"://http" ) )
			{
				// The scheme is placed into the regex pattern as it stands, and "^" limits the
				// replacement to the start of the string.
				relativeURL = Regex.Replace(relativeURL, "^"+App.Config.DeepLinkScheme+"://", string.Empty);
			}
			if ( relativeURL.StartsWith( App.Config.DeepLinkScheme ) )
			{
				relativeURL = Regex.Replace(relativeURL, "^"+App.Config.DeepLinkScheme, "http");
			}
			var article = await _articleService.GetArticleInfo ( relativeURL , true );
			// The web-view fallback runs only when an article object comes back carrying an error
			// code other than NoError. A null article takes the article path below.
			if ( article != null && article.Error != null && article.Error.Code != ErrorCode.NoError )
			{
				// if no article found, open as web page
				var pars = ParseQueryString ( relativeURL );
				// A "url" query value, if present, replaces the whole link as the page to open.
				if( pars.ContainsKey( "url" ) )
				{ 
					relativeURL = pars["url"];
				}
				var viewModel = CreateWebViewModel ( string.Empty , relativeURL );
				await NavigateToInformationView ( viewModel );
			}
			else
			{
				var viewModel = CreateArticleViewModel ( relativeURL );
				// Same cache-first sequence as the Article case in
				// NavigateToInformationViewByItemType: cached load, push, then refresh or a second
				// load.
				var reloadFromCacheFirst = await viewModel.LoadData ( reload: false, reloadFromCacheFirst: true );
				await NavigateToInformationView ( viewModel );
				if ( reloadFromCacheFirst )
					viewModel.RefreshCommand.Execute ( null );
				else
					await viewModel.LoadData ();
			}
		}

		/// <summary>
		/// Reads the part after the first '?', or the whole string when there is no '?', since
		/// IndexOf returns -1 and the substring then starts at 0. Only pieces split into exactly
		/// two parts on '=' are kept. For example "?a=1&amp;b=x%20y&amp;c&amp;d=1=2" gives {a:"1",
		/// b:"x y"}. A repeated key makes ToDictionary throw.
		/// </summary>
		public Dictionary<string, string> ParseQueryString ( string uri )
		{
			var chunks = uri.Substring ( uri.IndexOf ( '?' ) + 1 ).Split ( '&' );
			return chunks
				.Select ( o => o.Split ( '=' ) )
				.Where ( items => items.Count() == 2 )
				.ToDictionary ( pair => Uri.UnescapeDataString ( pair[0] ), pair => Uri.UnescapeDataString ( pair[1] ) );
		}
	}

}
