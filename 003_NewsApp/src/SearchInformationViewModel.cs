/*
 * Runs a filtered article search and shows the results as tiles. The constructor sets defaults and
 * starts LoadData, which fetches the search settings through a SearchRequest whose callback,
 * SearchSettingsLoaded, sorts the elements, restores stored selections, builds _postDic and runs
 * the first ReloadData. User actions change the SearchElement objects in SearchSettings and then
 * call SearchClicked, which rebuilds _postDic, persists the settings and reloads. ReloadData keeps
 * reloads from overlapping through isReloading and a pending dictionary. LoadTiles fetches the
 * first page itself and gives a TilesViewModel a callback for later pages.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

using System.Linq;



using Xamarin.Forms;
using NewsApp.Resources;
using NewsApp.Navigation;

using Newtonsoft.Json;

namespace NewsApp
{
	public class SearchInformationViewModel : InformationViewModel
	{
		/// <summary>
		/// Holds the settings object last passed to SearchSettingsLoaded and stays null until that
		/// callback's main-thread block runs. Its SearchElements are the same instances shown in
		/// SearchSettings, so storing it also stores the current selections.
		/// </summary>
		protected SearchSettings _searchSettings;
		private ObservableCollection<SearchElement> _searchSettingsList;
		/// <summary>
		/// Holds the Hidden elements, which never appear as rows. Each non-empty Value is posted
		/// unless a visible element already filled that key. It stays null until
		/// SearchSettingsLoaded runs, which is why SearchClicked checks it for null.
		/// </summary>
		protected List<SearchElement> _hiddenSearchParameters;
		private ObservableCollection<ListViewModel> _items;
		/// <summary>
		/// Null means no category. ReloadData replaces null with its int argument, so after the
		/// first reload this holds 1 when no category was given, and cat_id is then sent.
		/// </summary>
		private long? _categoryId;
		private bool _isTilesReady;
		private TilesViewModel _tiles;
		private Action<List<TileViewModel>> _articlesGetDataCallback;
		private List<ArticleInfo> _articles;
		private Category _category;
		/// <summary>
		/// Shows the result area and hides the no-result label. Copies default button titles from a
		/// fresh SearchSettings, wires the commands and sets the list height. It then seeds
		/// _postDic and starts LoadData without waiting for it, so the constructor returns before
		/// any settings or results exist.
		/// </summary>
		public SearchInformationViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation) : base (settings, categories, mainPage, navigation)
		{
			IsLoading = false; 
			ResultViewVisible = true;
			ResultListVisible = true;
			NoResultLabelVisible = false;

			SearchFilterStackLayout_Enabled = false;

			// On a non-mobile device the filter bar is hidden and the text input is always shown.
			// On mobile the text input stays hidden until OpenSearchClicked shows it.
			if(!App.Config.IsMobilApp){
				FilterBarVisible = false;
				TextInputVisible = true;
			}else{
				FilterBarVisible = true;
			}

			var defaultSettings = new SearchSettings();
			SearchDoButtonTitle = defaultSettings.SearchDoButtonTitle;
			SearchCancelButtonTitle = defaultSettings.SearchCancelButtonTitle;

			Search_Type_Text_Cancel_ButtonTitle = defaultSettings.Search_Type_Text_Cancel_ButtonTitle;
            Search_Type_Text_OK_ButtonTitle = defaultSettings.Search_Type_Text_OK_ButtonTitle;
            Search_Type_Select_Cancel_ButtonTitle = defaultSettings.Search_Type_Select_Cancel_ButtonTitle;

			hitCounterTitle = defaultSettings.HitCounter;
			NoResultViewTitle = defaultSettings.NoResultViewTitle;


			if(string.IsNullOrEmpty(NoResultViewTitle)){
				NoResultViewTitle = ApplicationLanguage.Search_NoResultViewTitle;
			}
				
            OpenSearchButtonTitle = defaultSettings.OpenSearchButtonTitle;

            _categoryId = categoryId;

			SelectRowCommand = new DelegateCommand<int>(OnRowNavigation);
			CancelCommand = new DelegateCommand(CancelClicked);
			SearchCommand = new DelegateCommand(SearchClicked);
            OpenSearchCommand = new DelegateCommand(OpenSearchClicked);
			CancelInputCommand = new DelegateCommand(CancelInputClicked);
			OkInputCommand = new DelegateCommand(OkInputClicked);
			KeyboardDoneInputCommand = new DelegateCommand(KeyboardDoneInputClicked);
			OKButtonCommand = new DelegateCommand(okButtonClicked);
			CancelListViewCommand = new DelegateCommand(CancelListViewClicked);
			BackgroundTapped = new DelegateCommand(BackgroundClicked);

            // set Listview Height
			if(App.Storage.AppSettings.AdMob.IsActive && App.Storage.AppSettings.AdMob.UseBanner){
				ListviewHeight = PlatformSpecific.InformationBlockBounds.Height - PlatformSpecific.NavigationBarHeight * 2 - 50;
			}else{
				ListviewHeight = PlatformSpecific.InformationBlockBounds.Height - PlatformSpecific.NavigationBarHeight * 2 - 10;
			}

			if (title != null)
			{
				NavigationBar.Title = title;
			}
			NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
			NavigationBar.ShowTitle();


			// A single space under "search" keeps the first request from having an empty parameter
			// set. SearchSettingsLoaded rebuilds the dictionary in the same way.
			_postDic = new Dictionary<string, string>();
			_postDic.Add("search", " ");
			if (_categoryId != null) {
				_postDic.Add ("cat_id", _categoryId.ToString ());
			}

			// TotalCount is still 0 here, so when hitCounterTitle is set the counter first reads
			// "<title> 0".
			ShowTitleWithDelay (500);
			ListItems = new ObservableCollection<ListViewModel>();
			LoadData();


        }



        /// <summary>
        /// Holds the visible elements, meaning every element that is not Hidden or Unknown. After
        /// changing fields on the elements, several methods assign a new collection of the same
        /// elements, so the binding receives a new instance.
        /// </summary>
        public ObservableCollection<SearchElement> SearchSettings
		{
			get { return _searchSettingsList; }
			set { Set(ref _searchSettingsList, value); }
		}
		/// <summary>
		/// Holds one row per value of the Select element currently open in OnRowNavigation. The
		/// list is cleared each time a Select row is opened.
		/// </summary>
		public ObservableCollection<ListViewModel> ListItems {
			get { return _items; }
			set { Set (ref _items, value); }
		}


		public ICommand SelectRowCommand { get; set; }
		public ICommand CancelCommand { get; set; }
		public ICommand SearchCommand { get; set; }
		public ICommand OpenSearchCommand { get; set; }
		public ICommand CancelInputCommand { get; set; }
		public ICommand OkInputCommand { get; set; }
		public ICommand KeyboardDoneInputCommand { get; set; }
		public ICommand OKButtonCommand { get; set; }
		public ICommand CancelListViewCommand { get; set; }
		public ICommand BackgroundTapped { get; set; }

		bool _isLoading;
		public bool IsLoading {
			get { return this._isLoading; }
			set { Set(ref _isLoading, value); }
		}

		/// <summary>
		/// Set to OnFocus when a Text row opens its input, and back to OffFocus by cancel, OK and
		/// search.
		/// </summary>
		CustomEntryFocusType _searchentryonfocus = CustomEntryFocusType.OffFocus;
		public CustomEntryFocusType SearchEntryOnFocus
		{
			get { return _searchentryonfocus; }
			set { Set(ref _searchentryonfocus, value); }
		}


		bool _searchVisible;
		public bool SearchVisible
		{
			get { return this._searchVisible; }
			set { Set(ref _searchVisible, value); }
		}

		bool _resultViewVisible;
		public bool ResultViewVisible
		{
			get { return this._resultViewVisible; }
			set { Set(ref _resultViewVisible, value); }
		}


		bool _searchBackgroundVisible;
		public bool SearchBackgroundVisible
		{
			get { return this._searchBackgroundVisible; }
			set { Set(ref _searchBackgroundVisible, value); }
		}

		bool _resultListVisible;
		public bool ResultListVisible
		{
			get { return this._resultListVisible; }
			set { Set(ref _resultListVisible, value); }
		}

		bool _noResultLabelVisible;
		public bool NoResultLabelVisible
		{
			get { return this._noResultLabelVisible; }
			set { Set(ref _noResultLabelVisible, value); }
		}

		bool _textInputVisible;
		public bool TextInputVisible
		{
			get { return this._textInputVisible; }
			set { Set(ref _textInputVisible, value); }
		}

		bool _listItemTextInputVisible;
		public bool ListItemTextInputVisible
		{
			get { return this._listItemTextInputVisible; }
			set { Set(ref _listItemTextInputVisible, value); }
		}

		bool _hasTextInput;
		public bool HasTextInput
		{
			get { return this._hasTextInput; }
			set { Set(ref _hasTextInput, value); }
		}


		bool _listviewVisible;
		public bool ListviewVisible
		{
			get { return this._listviewVisible; }
			set { Set(ref _listviewVisible, value); }
		}




		bool _searchFilterStackLayout_Enabled;
		public bool SearchFilterStackLayout_Enabled {
			get{ return _searchFilterStackLayout_Enabled; }
			set{ Set(ref _searchFilterStackLayout_Enabled, value); }
		}

		double _listviewHeight;
		public double ListviewHeight
		{
			get { return this._listviewHeight; }
			set { Set(ref _listviewHeight, value); }
		}

		string _listViewTitle;
		public string ListViewTitle
		{
			get { return this._listViewTitle; }
			set { Set(ref _listViewTitle, value); }
		}

		string _inputPlaceholder;
		public string InputPlaceholder {
            get { return this._inputPlaceholder; }
			set { Set(ref _inputPlaceholder, value); }


		}

		string _inputText;
		public string InputText
		{
			get { return this._inputText; }
			set { Set(ref _inputText, value); }
		}

		string _noResultViewTitle;
		public string NoResultViewTitle {
			get { return this._noResultViewTitle; }
			set { Set (ref _noResultViewTitle, value); }

		}

		string _openSearchButtonTitle = string.Empty;
		public string OpenSearchButtonTitle {
			get { return this._openSearchButtonTitle; }
			set { Set(ref _openSearchButtonTitle, value); }
		}

		/// <summary>
		/// Holds the prefix for CounterTitle, which ShowTitleWithDelay builds from this prefix and
		/// TotalCount. The counter is left unchanged when this is empty.
		/// </summary>
		string hitCounterTitle { get; set; }
		string _counterTitle;
		public string CounterTitle {
			get { 
				return this._counterTitle;
			}
			set { 
				Set (ref _counterTitle, value);
			}
		} 

		/// <summary>
		/// Holds the strings "0" and "180": 180 while the filter panel is open and 0 once it is
		/// closed.
		/// </summary>
		string _degrees = "0";
		public string degrees {
			get { 
				return this._degrees;
			}
			set { 
				Set (ref _degrees, value);
			}
		}

		/// <summary>
		/// Set from the total of the first result page, or 0 when the search returns nothing.
		/// </summary>
		int _totalCount;
		public int TotalCount{
			get{ 
				return this._totalCount; 
			}
			set { 
				Set( ref _totalCount, value);
			}
		}





		string _searchDoButtonTitle;
		public string SearchDoButtonTitle{
			get{
				return this._searchDoButtonTitle;
			}
			set{
				Set(ref _searchDoButtonTitle, value);
			}
		}



		string _searchCancelButtonTitle;
        public string SearchCancelButtonTitle
		{
			get
			{
				return this._searchCancelButtonTitle;
			}
			set
			{
                Set(ref _searchCancelButtonTitle, value);
			}
		}




		string _search_Type_Text_Cancel_ButtonTitle;
        public string Search_Type_Text_Cancel_ButtonTitle
		{
			get
			{
				return this._search_Type_Text_Cancel_ButtonTitle;
			}
			set
			{
                Set(ref _search_Type_Text_Cancel_ButtonTitle, value);
			}
		}



		string _search_Type_Text_OK_ButtonTitle;
        public string Search_Type_Text_OK_ButtonTitle
		{
			get
			{
				return this._search_Type_Text_OK_ButtonTitle;
			}
			set
			{
                Set(ref _search_Type_Text_OK_ButtonTitle, value);
			}
		}



		string _search_Type_Select_Cancel_ButtonTitle;
        public string Search_Type_Select_Cancel_ButtonTitle
		{
			get
			{
				return this._search_Type_Select_Cancel_ButtonTitle;
			}
			set
			{
                Set(ref _search_Type_Select_Cancel_ButtonTitle, value);
			}
		}


		bool _filterBarVisible;
		public bool FilterBarVisible{
			get{
				return this._filterBarVisible;
			}
			set{
				Set(ref _filterBarVisible, value);
			}
		}


		public override bool MenuEnabled
		{
			get { return false; }
		}

		public override bool IsSupportLandscape { 
			get { return false; }
		}

		/// <summary>
		/// False while a reload runs, and true once LoadTiles has assigned a new Tiles.
		/// </summary>
		public bool IsTilesReady
		{
			get { return this._isTilesReady; }
			protected set { Set(ref _isTilesReady, value); }
		}

		public TilesViewModel Tiles
		{
			get { return this._tiles; }
			protected set { Set(ref _tiles, value); }
		}


		/// <summary>
		/// Repeats the search with the shared _postDic as it stands now. The 1 only matters while
		/// no category is set.
		/// </summary>
		public override Task RefreshCommandExecute()
		{
            return ReloadData(1, false, _postDic);
		}


		public override long GetCurrentCategoryId()
		{
            // -1 means no category. Note that ReloadData fills this field with its argument only when it is null.
            return _categoryId != null ? (long)this._categoryId : -1;	
		}


		public override void NavigationBarLeftButtonExecute()
		{
			NavigateBack();
		}


		/// <summary>
		/// Opens the favorites view. This is async void, so the caller does not wait for the
		/// navigation.
		/// </summary>
		public override async void NavigationBarRightButtonExecute()
		{
			await NavigateToInformationView(CreateFavoritesViewModel());
		}

		/// <summary>
		/// Runs LoadSearchSettings on the thread pool. Nothing waits for it, so results arrive only
		/// through the SearchSettingsLoaded callback.
		/// </summary>
		async void LoadData()
		{
			await Task.Run(()=>LoadSearchSettings());

        }

		/// <summary>
		/// Handles the search settings passed to the SearchRequest callback. Hidden elements go to
		/// _hiddenSearchParameters, Unknown ones are dropped, and the rest become rows. Every UI
		/// change is sent through Device.BeginInvokeOnMainThread. Each call rebuilds _postDic from
		/// scratch and triggers a reload.
		/// </summary>
		void SearchSettingsLoaded(SearchSettings settings)
		{

			List<SearchElement> listWithoutHiddenField = new List<SearchElement>();
			_hiddenSearchParameters = new List<SearchElement>();

			// With no elements, nothing is shown or reloaded, and _hiddenSearchParameters is left
			// as an empty list.
			if (settings.SearchElements == null)
			{
				return;
			}

			foreach (var element in settings.SearchElements)
			{
				if (element.SearchElementType == SearchElementType.Hidden)
				{
					_hiddenSearchParameters.Add(element);
				}
				else if (element.SearchElementType == SearchElementType.Unknown)
				{
					continue;
				}
				else
				{
					listWithoutHiddenField.Add(element);
				}

				// On a non-mobile device, a Text element turns on the top text input. Hidden
				// elements also reach this check, while Unknown ones have already skipped it. When
				// there are several Text elements, the last one queued sets the placeholder.
				if (!App.Config.IsMobilApp && element.SearchElementType == SearchElementType.Text)
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						HasTextInput = true;
						InputPlaceholder = element.Placeholder;
					});
				}

			}
			// This is queued after the placeholder updates above, so the localized placeholder is
			// used only when no Text element supplied one.
			Device.BeginInvokeOnMainThread(() =>
			{
				if (string.IsNullOrEmpty(InputPlaceholder))
				{
					InputPlaceholder = ApplicationLanguage.Search_InputPlaceholder;
				}
			});
			// On mobile, a reset row is appended with Position 100 and an empty Name. It is added
			// both to the rows and to settings.SearchElements, so the stored settings contain it
			// as well.
			if (App.Config.IsMobilApp)
			{
				SearchElement element = new SearchElement();
				element.Label = "Filter zurücksetzen";
				element.Name = string.Empty;
				element.Placeholder = string.Empty;
				element.Position = 100;
				element.MultiSelect = false;
				element.TypeInternal = "reset";
				listWithoutHiddenField.Add(element);
				settings.SearchElements.Add(element);
			}


			Device.BeginInvokeOnMainThread(
				() =>
				{

					ObservableCollection<SearchElement> newList = new ObservableCollection<SearchElement>(listWithoutHiddenField);


					_searchSettings = settings;
					// When earlier settings are stored, their selections are copied onto the new
					// elements, matched by Name and value Label. Otherwise this settings object
					// becomes the stored one, and its push_active switches on every Push row.
					var storedSettings = App.Storage.searchSettingsStorage.settings;
					if (storedSettings != null)
					{
						foreach (var element in storedSettings.SearchElements)
						{

							// For single-select elements, the stored postValue and postLabel are
							// copied for every new value visited before the matching Label. For
							// example, with values A, B and C and B stored, A fails the match and
							// copies, then B is selected and the loop stops. If A is stored,
							// nothing is copied.
							if (element.SearchElementType == SearchElementType.Select)
							{
								foreach (var subElement in element.Values)
								{

									if (subElement.selected)
									{
										foreach (var fromNew in newList)
										{
											if (fromNew.Name.Equals(element.Name))
											{
												foreach (var subElementFromNew in fromNew.Values)
												{

													if (subElementFromNew.Label.Equals(subElement.Label))
													{
														subElementFromNew.selected = true;
														break;
													}
													else if (!fromNew.MultiSelect)
													{
														fromNew.postValue = element.postValue;
														fromNew.postLabel = element.postLabel;
													}
												}
											}
										}
									}
								}
							}
							else if (element.SearchElementType == SearchElementType.Push)
							{
								// If any stored Push element is active, every Push row in the new
								// list is switched on.
								if (element.push_active)
								{
									foreach (var fromNew in newList)
									{
										if (fromNew.SearchElementType == SearchElementType.Push)
										{
											fromNew.push_active = true;
										}
									}
								}

							}
							else if (element.SearchElementType == SearchElementType.Text && !string.IsNullOrEmpty(element.postValue))
							{
								foreach (var fromNew in newList)
								{
									if (fromNew.Name.Equals(element.Name))
									{
										fromNew.postValue = element.postValue;
										fromNew.postLabel = element.postLabel;
									}
								}
							}
						}
					}
					else
					{
						App.Storage.searchSettingsStorage.settings = _searchSettings;

						foreach (var fromNew in newList)
						{
							if (fromNew.SearchElementType == SearchElementType.Push && _searchSettings.push_active)
							{
								fromNew.push_active = true;
							}
						}


					}
					// The parameters are rebuilt from the restored selections, starting from the
					// same "search" and cat_id seed as the constructor. Dictionary.Add throws on a
					// repeated key, so element names must differ from each other and from these
					// two keys.
					_postDic.Clear();
					_postDic.Add("search", " ");
					if (_categoryId != null)
					{
						_postDic.Add("cat_id", _categoryId.ToString());
					}



					foreach (var fromNew in newList)                           // LISTVIEW
					{
						// Each selected value is posted as Name[i], with i counting only selected
						// values. postLabel collects the labels separated by ", " until a value
						// marked All appears; from then on it is just that value's label. For
						// example, X, All and Y selected gives keys f[0], f[1] and f[2] and the
						// label "All". With nothing selected, the label becomes a single space,
						// which ReloadData treats as blank.
						if (fromNew.MultiSelect)
						{
							int i = 0;
							fromNew.postLabel = string.Empty;
							bool checkedAll = false;
							bool nothingChecked = true;

							foreach (var subElementFromNew in fromNew.Values)
							{
								if (subElementFromNew.selected)
								{

									_postDic.Add(fromNew.Name + "[" + i + "]", subElementFromNew.Value);

									if (string.IsNullOrEmpty(fromNew.postLabel) && !checkedAll)
									{
										fromNew.postLabel = subElementFromNew.Label;
									}
									else if (!checkedAll)
									{
										fromNew.postLabel = fromNew.postLabel + ", " + subElementFromNew.Label;

									}

									if (subElementFromNew.All)
									{
										checkedAll = true;
										fromNew.postLabel = subElementFromNew.Label;
									}
									i = i + 1;
									nothingChecked = false;
								}
							}


							if (nothingChecked)
							{
								fromNew.postLabel = " ";
							}
						}
						else if (!fromNew.MultiSelect && fromNew.Values != null)
						{   // SingleSelect
							// A single-select element is posted even when postValue is empty or
							// null.
							_postDic.Add(fromNew.Name, fromNew.postValue);
						}
						else if (fromNew.postValue_active && !string.IsNullOrEmpty(fromNew.postValue)) // TextView
						{
							_postDic.Add(fromNew.Name, fromNew.postValue);
						}
					}

					// Hidden values only fill keys that no visible element has used and only when
					// non-empty.
					foreach (var hiddenElement in _hiddenSearchParameters)
					{
						if (!string.IsNullOrEmpty(hiddenElement.Value) && !_postDic.ContainsKey(hiddenElement.Name))
						{
							_postDic.Add(hiddenElement.Name, hiddenElement.Value);
						}
					}

					SearchSettings = newList;

					// Not awaited; it reads the live _postDic, and further changes to that
					// dictionary reach the first-page request but not later pages.
					ReloadData(1, false, _postDic);

					// Titles from the loaded settings replace the defaults copied in the
					// constructor, and the no-result title again falls back to the localized text
					// when empty.
					SearchDoButtonTitle = settings.SearchDoButtonTitle;
					SearchCancelButtonTitle = settings.SearchCancelButtonTitle;

					Search_Type_Text_Cancel_ButtonTitle = settings.Search_Type_Text_Cancel_ButtonTitle;
					Search_Type_Text_OK_ButtonTitle = settings.Search_Type_Text_OK_ButtonTitle;
					Search_Type_Select_Cancel_ButtonTitle = settings.Search_Type_Select_Cancel_ButtonTitle;


					NoResultViewTitle = settings.NoResultViewTitle;

					if (string.IsNullOrEmpty(NoResultViewTitle))
					{
						NoResultViewTitle = ApplicationLanguage.Search_NoResultViewTitle;
					}
			});
		}

		async Task LoadSearchSettings()
		{
			// SearchSettingsLoaded is the request's callback, so it runs whenever the request
			// delivers settings.
			await App.Api.LoadFromCacheAndNetwork(new SearchRequest(SearchSettingsLoaded));
        }



		/// <summary>
		/// A rowId of -1 closes the panel, as a background tap does. Any other value indexes
		/// SearchSettings, so it must be within its range. The chosen element is kept in
		/// selected_SearchElement, where OkInputClicked and the Select item handlers find it.
		/// </summary>
		protected virtual void OnRowNavigation(int rowId){
			
			if (rowId == -1) {
				BackgroundClicked ();
				return;
			}
			SearchElement row = SearchSettings.ElementAt<SearchElement>(rowId);
            selected_SearchElement = row;
			switch (row.SearchElementType){
				case SearchElementType.Text:
					{
						// Opens the inline text input, prefilled with the element's current
						// postValue and focused.
						InputPlaceholder = row.Placeholder;
						InputText = row.postValue;
						SearchVisible = false;
						ListItemTextInputVisible = true;
						SearchEntryOnFocus = CustomEntryFocusType.OnFocus;
               
					}
					break;
				case SearchElementType.Select:
					{
						ListViewTitle = row.Placeholder;
						if (row.Values != null)
						{
							ListviewVisible = true;
							SearchVisible = false;
							ListItems.Clear();
							foreach (var item in row.Values)
							{
								ListViewModel model = new ListViewModel();
								model.ElementValue = item;
								model.Title = item.Label;
								model.IsMultiSelection = row.MultiSelect;
								model.IsSingleSelection = !row.MultiSelect;
								model.selected = item.selected;
								model.all = item.All;

								ListItems.Add(model);

								// Each tap toggles both the row and its ElementValue. In
								// multi-select, a select marks the element active, and a deselect
								// clears the All row and, for a non-All value, also the element's
								// All value. In single-select, the tap copies the value to the
								// element, closes the list and searches at once. Tapping All in
								// multi-select sets every row and value to its new state.
								model.ItemClicked += () =>
							   {
								   model.selected = !model.selected;
								   item.selected = model.selected;

								   if (model.IsMultiSelection)
								   {

									   if(item.selected){
										   selected_SearchElement.postValue_active = true;
									   }else{
										   if(!item.All){
										   	   foreach (ElementValue e in selected_SearchElement.Values){
												   if(e.All){
													   e.selected = false;
													   break;  
												   }
											   }
										   }
										   foreach(ListViewModel m in ListItems)
										   {
											   if(m.all){
												   m.selected = false;
												   break;
											   }
										   } 
									   }
								   }
								   else
								   {
									   selected_SearchElement.postLabel = item.Label;
									   selected_SearchElement.postValue = item.Value;
										 selected_SearchElement.postValue_active = true;
								   }

								   model.Title = item.Label;

								   if (!model.IsMultiSelection)
								   {
									   ListviewVisible = false;
									   SearchVisible = true;
									   SearchSettings = new ObservableCollection<SearchElement>(SearchSettings);
									   SearchClicked();
								   }else{
										if (item.All){
											if (item.selected){
												foreach (ListViewModel m in ListItems)
												{
													m.selected = true;
												}

												foreach (ElementValue e in selected_SearchElement.Values){
													e.selected = true;
												}
											}else{
												 foreach (ListViewModel m in ListItems)
												 {
													 m.selected = false;
												 }
												 foreach (ElementValue e in selected_SearchElement.Values){
												 	e.selected = false;
											 	 }
											}
										}

									}

								   

							   };
							}
						}
						else
						{
							// A Select element without values just returns to the filter panel.
							ListviewVisible = false;
							SearchVisible = true;
						}
					}
					break;
				case SearchElementType.Push:
					{
						// _searchSettings is non-null here, because rows only exist after
						// SearchSettingsLoaded has assigned both SearchSettings and
						// _searchSettings. The toggled state is persisted before push
						// subscriptions are renewed.
						row.push_active = !row.push_active;
						SearchSettings = new ObservableCollection<SearchElement>(SearchSettings);
						_searchSettings.push_active = row.push_active;
						App.Storage.searchSettingsStorage.settings = _searchSettings;


						var platformPush = DependencyService.Get<IPlatformSpecificPush>();
						platformPush.ResubscribeToNotificationHub();
					}
					break;
				case SearchElementType.Reset:
					{
						// Clears the posted value, label and active flag of every row, and clears
						// the selections of multi-select rows only. It then searches with the
						// emptied filters.
						foreach (var element in SearchSettings)
						{
							element.postValue = string.Empty;
							element.postLabel = string.Empty;
							element.postValue_active = false;

							if (element.MultiSelect && element.Values != null){
								foreach (ElementValue e in element.Values){
									e.selected = false;
								}
							}
							
						}
						SearchClicked();
					}
					break;
				default:
					{
						SearchVisible = true;
					}
					break;
			}
		}

		/// <summary>
		/// Toggles the filter panel and its background together. On a non-mobile device, the text
		/// input is forced visible whatever the toggle gave.
		/// </summary>
		protected virtual void OpenSearchClicked()
        {
            if (HasTextInput)
            {
                TextInputVisible = !TextInputVisible;
            }

			if(!App.Config.IsMobilApp){
				TextInputVisible = true;
			}

			SearchVisible = !SearchVisible;
			SearchBackgroundVisible = !SearchBackgroundVisible;

			if (SearchVisible){
				SearchFilterStackLayout_Enabled = true;
				degrees = "180";
			}else{
				SearchFilterStackLayout_Enabled = false;
				degrees = "0";
			}
        }

		protected virtual void BackgroundClicked()
		{
			SearchVisible = false;
			SearchBackgroundVisible = false;
			ListviewVisible = false;
			degrees = "0";
			SearchFilterStackLayout_Enabled = false;
		}

		/// <summary>
		/// Returns from a value list or a text input to the open filter panel without applying
		/// anything.
		/// </summary>
		protected virtual void CancelClicked()
		{
			SearchVisible = true;
			ListviewVisible = false;
			SearchBackgroundVisible = true;
			ListItemTextInputVisible = false;
			SearchEntryOnFocus = CustomEntryFocusType.OffFocus;
		}

		/// <summary>
		/// Rebuilds _postDic from the current rows. Unlike SearchSettingsLoaded, no "search" seed
		/// is added, and single-select rows are posted through the TextView branch, because
		/// selecting a value sets postValue_active. It reloads without waiting, persists
		/// _searchSettings and renews push subscriptions.
		/// </summary>
		protected virtual void SearchClicked()
		{
			IsLoading = true;
			SearchEntryOnFocus = CustomEntryFocusType.OffFocus;
			ListItemTextInputVisible = false;
			if(App.Config.IsMobilApp){
				TextInputVisible = false;
			}else{ 
				TextInputVisible = true;
			}




			_postDic.Clear();         // SEARCH
			foreach (var fromNew in SearchSettings)
			{
				if (fromNew.SearchElementType == SearchElementType.Select && fromNew.MultiSelect)
				{
					int i = 0;
					fromNew.postLabel = string.Empty;
					bool checkedAll = false;
					bool nothingChecked = true;

					foreach (var subElementFromNew in fromNew.Values)
					{
						if (subElementFromNew.selected)
						{

							_postDic.Add(fromNew.Name + "[" + i + "]", subElementFromNew.Value);

							if (string.IsNullOrEmpty(fromNew.postLabel) && !checkedAll)
							{
								fromNew.postLabel = subElementFromNew.Label;
							}
							else if (!checkedAll)
							{
								fromNew.postLabel = fromNew.postLabel + ", " + subElementFromNew.Label;
							}

							if (subElementFromNew.All)
							{
								checkedAll = true;
								fromNew.postLabel = subElementFromNew.Label;
							}
							i = i + 1;
							nothingChecked = false;
						}
					}


					if (nothingChecked)
					{
						fromNew.postLabel = " ";
					}
				}
				else if (fromNew.postValue_active && !string.IsNullOrEmpty(fromNew.postValue) && !_postDic.ContainsKey(fromNew.Name))  // TextView
				{
					_postDic.Add(fromNew.Name, fromNew.postValue);
				}
			}

			if (_hiddenSearchParameters != null)
			{
				foreach (var hiddenElement in _hiddenSearchParameters)
				{
					if (!string.IsNullOrEmpty(hiddenElement.Value) && !_postDic.ContainsKey(hiddenElement.Name))
					{ // Sicherheitsabfrage. Code bezieht sich auf kein textfeld ... Ist aber trotzdem hidden && nicht leer  
						_postDic.Add(hiddenElement.Name, hiddenElement.Value);
					}
				}
			}
			// When no filter produced a key, the first row's Name is posted with a single space.
			// First() throws on an empty SearchSettings. cat_id is added after this check, so it
			// does not count toward the minimum. For example, with no filters set and category 3,
			// the result is {firstName: " ", cat_id: "3"}.
			if (_postDic.Count < 1)
			{
				_postDic.Add(SearchSettings.First().Name, " ");
			}

			if (_categoryId != null)
			{
				_postDic.Add("cat_id", _categoryId.ToString());
			}


			ReloadData(1, false, _postDic);


			SearchSettings = new ObservableCollection<SearchElement>(SearchSettings);
			App.Storage.searchSettingsStorage.settings = _searchSettings;

			DependencyService.Get<IPlatformSpecificPush>().ResubscribeToNotificationHub();	   
		}

		/// <summary>
		/// Closes the text input without applying InputText. SearchBackgroundVisible ends up true.
		/// </summary>
		protected virtual void CancelInputClicked()
		{
			ListItemTextInputVisible = false;
			SearchEntryOnFocus = CustomEntryFocusType.OffFocus;
			if(App.Config.IsMobilApp){
				TextInputVisible = false;
			}else{
				TextInputVisible = true;
			}


			SearchBackgroundVisible = false;
			SearchVisible = true;
			ListviewVisible = false;
			SearchBackgroundVisible = true;
			ListItemTextInputVisible = false;
		}

		/// <summary>
		/// Confirms a multi-select list, whose taps do not search on their own, and then runs the
		/// search.
		/// </summary>
		protected virtual void okButtonClicked()
		{
			ListviewVisible = false;
			SearchVisible = true;
			SearchClicked();
		}

		/// <summary>
		/// Null until OnRowNavigation or KeyboardDoneInputClicked sets it. OkInputClicked writes
		/// through it without a check.
		/// </summary>
		SearchElement selected_SearchElement;
		/// <summary>
		/// The typed text becomes both the label and the posted value. Empty text deactivates the
		/// element, so SearchClicked leaves it out. The panel flags are reset after the search, so
		/// they take precedence over those set in SearchClicked.
		/// </summary>
		protected virtual void OkInputClicked()
		{
			selected_SearchElement.postLabel = InputText;
			selected_SearchElement.postValue = InputText;

			if (string.IsNullOrEmpty(InputText))
			{
				selected_SearchElement.postValue_active = false;
			}
			else
			{
				selected_SearchElement.postValue_active = true;
			}

			SearchClicked();

			SearchSettings = new ObservableCollection<SearchElement>(SearchSettings);
			SearchVisible = true;
			ListviewVisible = false;
			SearchBackgroundVisible = true;
			ListItemTextInputVisible = false;
		}

		/// <summary>
		/// The first Text row becomes the target, whatever row was chosen before. On mobile the
		/// text is written even when there is no Text row, into the element last chosen in
		/// OnRowNavigation. The panel is closed before the search runs.
		/// </summary>
		protected virtual void KeyboardDoneInputClicked()
		{
			bool hasMatchingTextField = false;
			foreach (var searchElement in SearchSettings)
			{
				if (searchElement.SearchElementType == SearchElementType.Text){
					selected_SearchElement = searchElement;
					hasMatchingTextField = true;
					break;
				}
			}

			if (App.Config.IsMobilApp || hasMatchingTextField)
			{
				selected_SearchElement.postLabel = InputText;
				selected_SearchElement.postValue = InputText;

				if (string.IsNullOrEmpty(InputText))
				{
					selected_SearchElement.postValue_active = false;
				}
				else
				{
					selected_SearchElement.postValue_active = true;
				}
			}


			BackgroundClicked();
			SearchClicked();
		}

		protected virtual void CancelListViewClicked()
		{
			ListviewVisible = false;
			SearchVisible = true;
		}

		/// <summary>
		/// Set before LoadTiles runs and cleared by LoadTiles when the first page has been handled.
		/// </summary>
		public bool isReloading = false;
		private Dictionary<string, string> _pendingSearchDic;
		/// <summary>
		/// When it runs, it first builds the open-search button title from every row with a
		/// non-blank postLabel, as "Label: postLabel" joined with " * ". For example: "Region:
		/// North * Topic: A, B". A queued call does not change the title until it runs. Only the
		/// last queued dictionary is run, and IsLoading is cleared only when no request is left
		/// waiting.
		/// </summary>
		public async Task ReloadData(int categoryId, bool isRefresh, Dictionary<string, string> searchDic)
		{
			// A reload that starts while another is still running is queued, and the latest one
			// runs once the current one finishes.
			if (isReloading)
			{
				_pendingSearchDic = searchDic;
				return;
			}
			string searchSettings_OpenSearchButtonTitle = string.Empty;

			foreach (var element in SearchSettings ?? new ObservableCollection<SearchElement>())
			{
				if (!(string.IsNullOrWhiteSpace(element.postLabel)))
				{
					if (string.IsNullOrWhiteSpace(searchSettings_OpenSearchButtonTitle))
					{
						searchSettings_OpenSearchButtonTitle = searchSettings_OpenSearchButtonTitle + element.Label + ": " + element.postLabel;
					}
					else
					{
						searchSettings_OpenSearchButtonTitle = searchSettings_OpenSearchButtonTitle + " * " + element.Label + ": " + element.postLabel;
					}
				}

			}


			if (!string.IsNullOrEmpty(searchSettings_OpenSearchButtonTitle))
			{
				OpenSearchButtonTitle = searchSettings_OpenSearchButtonTitle;
			}
			else
			{
				// With no filter set, the button falls back to the configured title.
				// _searchSettings is only assigned in SearchSettingsLoaded, so a reload before
				// that point keeps the current title.
				OpenSearchButtonTitle = _searchSettings != null ? _searchSettings.OpenSearchButtonTitle : OpenSearchButtonTitle;
			}



			isReloading = true;
			IsTilesReady = false;
			// The int categoryId argument is used only when no category was given, so a real
			// category id is kept.
			_categoryId = _categoryId ?? categoryId;
			App.Reachability.CheckAndWarn();
			await LoadTiles(isRefresh, searchDic);
			if (_pendingSearchDic != null)
			{
				var pending = _pendingSearchDic;
				_pendingSearchDic = null;
				await ReloadData(categoryId, isRefresh, pending);
				return;
			}
			IsLoading = false;
		}

		Dictionary<string, string> _postDic;
		/// <summary>
		/// Fetches the first page of 20 with searchDic itself. The action hands TilesViewModel an
		/// (offset, limit, success) loader for later pages, and each page is delivered on the main
		/// thread, as an empty list when the response is null.
		/// </summary>
		async Task LoadTiles(bool isRefresh, Dictionary<string, string> searchDic)
		{
			Dictionary<string, string> pageDic = new Dictionary<string, string>(searchDic);
			Action<int, int, Action<List<TileViewModel>>> action = async (offset, limit, success) =>
			{


				// Each page request gets its own copy of the parameters taken when the tiles were
				// loaded, so later changes to _postDic by SearchClicked or SearchSettingsLoaded
				// never reach these pages.
				Dictionary<string, string> dicNew = new Dictionary<string, string>(pageDic);
				var pageArticles = await App.Api.DoSearch(dicNew, limit, offset);

                if (pageArticles != null && pageArticles.Items != null)
                {
                    var local_tiles = pageArticles.Items.Select(CreateTileViewModel).ToList();
					Device.BeginInvokeOnMainThread(() =>
				   {
					   success.Invoke(local_tiles);
				   });
				}
				else
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						var local_tiles = new List<TileViewModel>();
						success.Invoke(local_tiles);
					});
					
					
				}
			};





			// Because this uses the passed dictionary directly, a change to _postDic made before
			// this call reaches the first page.
			var articles = await App.Api.DoSearch(searchDic, 20, 0);

			if (articles != null && articles.Items != null)
			{
				// On a null response the count is forced to 0 and the
				// no-result label replaces the list.
				TotalCount = articles.total;
				ResultListVisible = true;
				NoResultLabelVisible = false;
				var local_tiles = articles.Items.Select(CreateTileViewModel).ToList();

				// The page size given here matches the 20 requested above. A new TilesViewModel is
				// built and subscribed on every reload.
				var tiles = new TilesViewModel(local_tiles, action, 20);
				tiles.TileSelected += OnTileSelected;
				Tiles = tiles;
				IsTilesReady = true;

				ShowTitleWithDelay(100);

				isReloading = false;
			}
			else
			{
				TotalCount = 0;
				ResultListVisible = false;
				NoResultLabelVisible = true;
				ShowTitleWithDelay(100);
				IsLoading = false;
				isReloading = false;
			}
		}



		/// <summary>
		/// Waits the given number of milliseconds and then shows the prefix and TotalCount, for
		/// example "Hits 42". This is async void, so callers continue at once.
		/// </summary>
		public async void ShowTitleWithDelay(int delay)
		{
			await Task.Delay(delay);

			if (!string.IsNullOrEmpty(hitCounterTitle))
			{
				CounterTitle = hitCounterTitle + " " + TotalCount;
			}

		}

		/// <summary>
		/// After the delay, assigns a new collection of the same elements to SearchSettings.
		/// </summary>
		public async void UpdateSearchSettingsWithDelay(int delay)
		{
			await Task.Delay(delay);
			SearchSettings = new ObservableCollection<SearchElement>(SearchSettings);
		}

		private TileViewModel CreateTileViewModel(ArticleInfo a)
		{

			// Every search result tile gets the same combined usage flags.
			TileUsage usage = TileUsage.Kilimanjaro | TileUsage.Categories;


			var model = new TileViewModel
			{
				Title = a.Title,
				Text = a.Excerpt,
				Model = a,
				Usage = usage,
				ImageUrl = a.Thumb,
			};

			return model;
		}



		/// <summary>
		/// For an article, the view model is loaded before navigating. If that load fails, it is
		/// loaded again without the second flag after navigating; otherwise its refresh command
		/// runs. A Category model opens the category view instead. The two checks are independent,
		/// and a model of any other type does nothing.
		/// </summary>
		async void OnTileSelected(TileViewModel tvm)
		{
			var articleInfo = tvm.Model as ArticleInfo;
			if (articleInfo != null)
			{
				var vm = CreateArticleViewModel(articleInfo.Id, articleInfo.CategoryId, articleInfo.Title);
				var success = await vm.LoadData(false, true);
				await NavigateToInformationView(vm);
				if (!success)
				{
					await vm.LoadData(false, false);
				}
				else
				{
					vm.RefreshCommand.Execute(null);
				}
			}

			var category = tvm.Model as Category;

			if (category != null)
			{
				await NavigateToInformationView(CreateCategoryViewModel(category.Id));
			}

		}

	}


}
