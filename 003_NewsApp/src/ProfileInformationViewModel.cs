/*
 * A view model for the profile edit screen. It copies the stored profile into bindable fields,
 * lists the profile's vehicles as clickable rows, and writes the fields back to storage and the
 * server on save. LoadData runs in the constructor and again on each OnViewPushed, which also
 * starts a dealer-info request whose callback fills the location picker on the main thread.
 * SaveClicked turns the picker index back into a location id, stores the profile and uploads it.
 * Vehicle rows and the add button open the car editor through the base class navigation.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Xamarin.Forms;
using Plugin.Settings;

namespace NewsApp
{
    public class ProfileInformationViewModel : InformationViewModel
    {
        /// <summary>
        /// Row model for one vehicle: the list binds to ItemClickedCommand, which raises
        /// ItemClicked; LoadData subscribes to that event with an editCarClicked call for the row's
        /// car id.
        /// </summary>
        public class CarListViewModel : ViewModelBase
        {
            /// <summary>
            /// Starts with an empty delegate, so raising it needs no null check even when nothing
            /// has subscribed.
            /// </summary>
            public event Action ItemClicked = delegate { };

            public CarListViewModel()
            {
                ItemClickedCommand = new DelegateCommand(() =>
                {
                    ItemClicked(); // Raise() the event to let our subscribers know about the click event
                });
            }

            public string Title { get; set; }
            public ElementValue ElementValue { get; set; }

            public ICommand ItemClickedCommand { get; set; }
        }

		private ObservableCollection<CarListViewModel> _items;
		private long? _categoryId;
		/// <summary>
		/// Set by DealerInfoLoaded; while it is null, SaveClicked leaves the profile's LocationId
		/// as it is.
		/// </summary>
		private DealerInfo _dealerInfo;
		/// <summary>
		/// Null only before the first LoadData, which uses that to tell the first load from later
		/// ones. Every branch of LoadData leaves it non-null.
		/// </summary>
		private Profile _storedProfile;
		/// <summary>
		/// Starts visible; DealerInfoLoaded hides the picker when the dealer has exactly one
		/// location.
		/// </summary>
		private bool _LocationPickerVisible = true;
		private string _nameText = string.Empty;
		private string _firstnameText = string.Empty;
		private string _companyText = string.Empty;
		private string _emailText = string.Empty;
		private string _telText = string.Empty;
		private string _streetText = string.Empty;
		private string _zipcodeText = string.Empty;
		private string _townText = string.Empty;
		private string _countryText = string.Empty;
		private int _genderPickerValue;
		private List<string> _genderList;
		private List<string> _locationsList;
		private string _telefax;
		private string _mobilTel;
		private int _locationPickerValue;
		private string _addCarButtonTitle;
		private bool _actIndicatorVisible;
		private DateTime? _birthday;
		private Color _textcolor_firstname;
		private Color _textcolor_name;
		private Color _textcolor_email;
		/// <summary>
		/// Height for the vehicle list, set by LoadData at 44 per vehicle.
		/// </summary>
		private int _listHeight;
		private InformationPage _mainPage;


        public ProfileInformationViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, Navigation.ApplicationNavigation navigation, bool showRequiredFields = false)
            : base(settings, categories, mainPage, navigation)
        {
            _mainPage = mainPage;

			// navigation bar configuration
			NavigationBar.Title = title;
			NavigationBar.LeftButton.Image = NewsApp.Resources.EmbededImages.BackButtonMask;
			NavigationBar.ShowTitle();
			NavigationBar.RightButton.Image = NewsApp.Resources.EmbededImages.contactSave;

			_categoryId = categoryId;

			SaveCommand = new DelegateCommand(SaveClicked);
			CreateCar = new DelegateCommand(CreateCarClicked);

			// Required-field mode paints the first name, name and email colours red; otherwise
			// they use the app text colour.
			if (showRequiredFields)
			{
				_textcolor_firstname = Color.Red;
				_textcolor_name = Color.Red;
				_textcolor_email = Color.Red;
			}
			else {
				_textcolor_firstname = NewsApp.Resources.ApplicationColors.Text;
				_textcolor_name = NewsApp.Resources.ApplicationColors.Text;
				_textcolor_email = NewsApp.Resources.ApplicationColors.Text;
			}

			// Must exist before LoadData runs, because LoadData clears it and adds rows to it.
			ListItems = new ObservableCollection<CarListViewModel>();
			listHeight = 0;

			LoadData();
		}

		public ObservableCollection<CarListViewModel> ListItems
		{
			get
			{
				return _items;
			}
			set
			{
				Set(ref _items, value);
			}
		}
		public ICommand SaveCommand { get; set; }
        public ICommand CreateCar { get; set; }

		public int genderPickerValue
		{
			get
			{
				return _genderPickerValue;
			}
			set
			{
				Set(ref _genderPickerValue, value);
			}
		}

		/// <summary>
		/// Built once, on first read. The picker index is cast straight to Gender in SaveClicked
		/// and back to int in LoadData, so the list positions line up with the enum's numeric
		/// values, with index 0 as the placeholder.
		/// </summary>
		public List<string> genderList
		{
			get
			{
				if (_genderList == null)
				{
					_genderList = new List<string>();
					_genderList.Add("Bitte wählen");
					_genderList.Add("Herr");
					_genderList.Add("Frau");
				}
				return _genderList;
			}
		}

		public bool LocationPickerVisible
		{
			get
			{
				return _LocationPickerVisible;
			}
			set
			{
				Set(ref _LocationPickerVisible, value);
			}
		}

		/// <summary>
		/// Stays null until dealer info first arrives. DealerInfoLoaded fills it once and returns
		/// early on any later callback, so the list and selection are not rebuilt.
		/// </summary>
		public List<string> locationsList
		{
			get
			{
				return _locationsList;
			}
			set
			{
				Set(ref _locationsList, value);
			}
		}

		public string nameText
		{
			get
			{
				return _nameText;
			}
			set
			{
				Set(ref _nameText, value);
			}
		}

		public string firstnameText
		{
			get
			{
				return _firstnameText;
			}
			set
			{
				Set(ref _firstnameText, value);
			}
		}

		public string companyText
		{
			get
			{
				return _companyText;
			}
			set
			{
				Set(ref _companyText, value);
			}
		}

		public string emailText
		{
			get
			{
				return _emailText;
			}
			set
			{
				Set(ref _emailText, value);
			}
		}

		public string telText
		{
			get
			{
				return _telText;
			}
			set
			{
				Set(ref _telText, value);
			}
		}

		public string streetText
		{
			get
			{
				return _streetText;
			}
			set
			{
				Set(ref _streetText, value);
			}
		}

		public string zipcodeText
		{
			get
			{
				return _zipcodeText;
			}
			set
			{
				Set(ref _zipcodeText, value);
			}
		}

		public string townText
		{
			get
			{
				return _townText;
			}
			set
			{
				Set(ref _townText, value);
			}
		}

		public string countryText
		{
			get
			{
				return _countryText;
			}
			set
			{
				Set(ref _countryText, value);
			}
		}

		public string telefax
		{
			get
			{
				return _telefax;
			}
			set
			{
				Set(ref _telefax, value);
			}
		}

		public string mobilTel
		{
			get
			{
				return _mobilTel;
			}
			set
			{
				Set(ref _mobilTel, value);
			}
		}

		/// <summary>
		/// Position in _dealerInfo.Locations; SaveClicked reads the location id at this index.
		/// </summary>
		public int locationTypePickerValue
		{
			get
			{
				return _locationPickerValue;
			}
			set
			{
				Set(ref _locationPickerValue, value);
			}
		}

		public string addCarButtonTitle
		{
			get
			{
				return _addCarButtonTitle;
			}
			set
			{
				Set(ref _addCarButtonTitle, value);
			}
		}

		public bool actIndicatorVisible
		{
			get
			{
				return _actIndicatorVisible;
			}
			set
			{
				Set(ref _actIndicatorVisible, value);
			}
		}

        public DateTime? Birthday
		{
			get
			{
				return _birthday;
			}
			set
			{
				Set(ref _birthday, value);
			}
		}

		public Color textcolor_firstname
		{
			get
			{
				return _textcolor_firstname;
			}
			set
			{
				Set(ref _textcolor_firstname, value);
			}
		}
		public Color textcolor_name
		{
			get
			{
				return _textcolor_name;
			}
			set
			{
				Set(ref _textcolor_name, value);
			}
		}
		public Color textcolor_email
		{
			get
			{
				return _textcolor_email;
			}
			set
			{
				Set(ref _textcolor_email, value);
			}
		}

		public int listHeight
		{
			get
			{
				return _listHeight;
			}
			set
			{
				Set(ref _listHeight, value);
			}
		}

        /// <summary>
        /// Screen width less 40: a width of 360 gives 320.
        /// </summary>
        public int ScreenWidth { 
            get {
                return (App.DeviceAppInfo.ScreenWidth - 40);
            }
        }

        /// <summary>
        /// Fills the backing fields straight from the stored profile, so these fields raise no
        /// change notifications. It runs from the constructor and again on each OnViewPushed, so it
        /// picks up vehicles added or edited on the car screen; the other fields are filled only
        /// on the first run, so edits not yet saved are kept.
        /// </summary>
        void LoadData()
		{
			bool firstLoad = _storedProfile == null;
			_storedProfile = App.Storage.profileStorage.profile;

			if (_storedProfile != null)
			{
				if (firstLoad)
				{
					_genderPickerValue = (int)_storedProfile.Gender;
					_nameText = _storedProfile.Name;
					_firstnameText = _storedProfile.Firstname;
					_companyText = _storedProfile.Company;
					_emailText = _storedProfile.Email;
					_telText = _storedProfile.Tel;
					_streetText = _storedProfile.Street;
					_zipcodeText = _storedProfile.Zipcode;
					_townText = _storedProfile.Town;
					_countryText = _storedProfile.Country;
					_telefax = _storedProfile.telefax;
					_mobilTel = _storedProfile.mobilTel;

					// Goes through the property setter, unlike the backing-field assignments
					// above.
					this.Birthday = _storedProfile.Birthday;
				}

				addCarButtonTitle = "Fahrzeug hinzufügen";

				// With no vehicle list the profile gets an empty one, and the rows and list height
				// are left as they are.
				if (_storedProfile.Vehicles == null)
				{
					_storedProfile.Vehicles = new List<Vehicle>();
				}
				else {

					// Cleared first because LoadData runs again on every view push; without this,
					// each push would append duplicate rows.
					ListItems.Clear();

					foreach (Vehicle car in _storedProfile.Vehicles)
					{
						var carItem = new CarListViewModel();

						// Title rule: alias "Work" with plate "B 1" gives "Work - B 1". If only
						// one of them is set, that one is used alone. If the alias is empty, the
						// plate value is used as it is, even when that is empty or null.
						string s = string.Empty;
						if (String.IsNullOrEmpty(car.alias))
						{
							s = car.Licenseplate;
						}
						else if (String.IsNullOrEmpty(car.Licenseplate))
						{
							s = car.alias;
						}
						else {
							s = car.alias + " - " + car.Licenseplate;
						}

						carItem.Title = s;	
						ListItems.Add(carItem);
						// foreach gives each iteration its own car variable, so each row's handler
						// edits that row's CarId.
						carItem.ItemClicked += () => { editCarClicked(car.CarId); };

						addCarButtonTitle = "Weiteres Fahrzeug hinzufügen";
					}
					// Three vehicles give a height of 3 × 44 = 132.
					listHeight = _storedProfile.Vehicles.Count * 44;
				}
			}
			else {
				// With nothing stored, an empty profile lets SaveClicked and DealerInfoLoaded use
				// _storedProfile without null checks.
				_storedProfile = new Profile();
				// A new profile can add its first car too.
				addCarButtonTitle = "Fahrzeug hinzufügen";
			}
				
		}

		/// <summary>
		/// Copies every field into _storedProfile, stores it and starts the upload. The activity
		/// indicator shown here is hidden by updateProfileToServer once the call returns.
		/// </summary>
		protected virtual void SaveClicked()
		{
			if (_storedProfile == null)
			{
				_storedProfile = new Profile();
			}

			this.actIndicatorVisible = true;
			_storedProfile.Gender = (Gender)_genderPickerValue;
			_storedProfile.Name = _nameText;
			_storedProfile.Firstname = _firstnameText;
			_storedProfile.Company = _companyText;
			_storedProfile.Email = _emailText;
			_storedProfile.Tel = _telText;
			_storedProfile.Street = _streetText;
			_storedProfile.Zipcode = _zipcodeText;
			_storedProfile.Town = _townText;
			_storedProfile.Country = _countryText;
            _storedProfile.Birthday = this.Birthday;
			_storedProfile.telefax = this.telefax;
			_storedProfile.mobilTel = this.mobilTel;

			// The location changes only after dealer info with at least one location has arrived.
			// The picker index is then read as a position in that list.
			if ((_dealerInfo != null) && (_dealerInfo.Locations != null) && (_dealerInfo.Locations.Count > 0))
			{
				location selectedLocation = _dealerInfo.Locations[this.locationTypePickerValue];
				_storedProfile.LocationId = selectedLocation.Id;
			}

			// Stored locally before the upload starts, so the local copy is updated whatever the
			// server replies.
			App.Storage.profileStorage.profile = _storedProfile;
			updateProfileToServer();

		}

		protected virtual async void CreateCarClicked()
		{
			// Passes car id 0 with the add title; editCarClicked passes the row's id with the edit
			// title.
			await NavigateToInformationView(CreateCarProfileViewModel(null, "Auto hinzufügen", 0));
		}

		protected virtual async void editCarClicked(int carID)
		{
			await NavigateToInformationView(CreateCarProfileViewModel(null, "Auto bearbeiten", carID));
		}


		/// <summary>
		/// Awaits the API result, then switches to the main thread to hide the indicator and show
		/// either the saved alert or the retry alert.
		/// </summary>
		public async void updateProfileToServer()
		{
			
			var response = await App.Api.AddOrUpdateProfile();

			Device.BeginInvokeOnMainThread(() =>
			{
				this.actIndicatorVisible = false;

				if (response) {
					_mainPage.DisplayAlert(NewsApp.Resources.ApplicationLanguage.Tip, "Änderungen wurden gespeichert", "OK");
				}
				else {
					_mainPage.DisplayAlert(NewsApp.Resources.ApplicationLanguage.Tip, "Es gab ein Problem beim Speichern ihrer Daten. Bitte versuchen Sie es noch einmal!", "OK");
				}
			});
		}

		/// <summary>
		/// Runs the request on a worker thread. Each result the request hands to its callback goes
		/// to DealerInfoLoaded, which moves the work back to the main thread.
		/// </summary>
		async void LoadDealerInfo(){
			await Task.Run(async () =>
				{
					await App.Api.LoadFromCacheAndNetwork(new DealerInfoRequest((info) =>
					{
							DealerInfoLoaded(info);
					}));
				});
		}

		/// <summary>
		/// Always keeps the newest info for SaveClicked, but builds the picker list and sets its
		/// selection only the first time.
		/// </summary>
		private void DealerInfoLoaded(DealerInfo info)
		{
			Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
			{
				_dealerInfo = info;

				if (locationsList != null) return;

				List<string> locationTypeList = new List<string>();

				if (info.Locations.Count > 0)
				{
					bool locationFound = false;
					int defaultLocationPosition = 0;
					int matchedLocationPosition = 0;

					// A single pass collects the titles, the index of the stored location and the
					// index of the last location flagged IsDefault.
					for (var index = 0; index < info.Locations.Count; index++)
					{
						location item = info.Locations[index];
						locationTypeList.Add(item.Title);

						// Location ids are compared case-insensitively; a profile without one
						// matches none.
						if (item.Id.ToLower().Equals(_storedProfile.LocationId?.ToLower()))
						{
							matchedLocationPosition = index;
							locationFound = true;
						}

						if (item.IsDefault)
						{
							defaultLocationPosition = index;
						}
					}

					locationsList = locationTypeList;

					// Selection order: the stored location if one matched, else the default
					// location, else index 0. For example, locations A, B (default) and C with no
					// match select index 1.
					if (locationFound == false)
					{
						// When the target is 0, the value is first set to 1 so that the following
						// set to 0 is a real change. Setting 1 needs at least two locations for it
						// to be a valid index.
						if ((defaultLocationPosition == 0) && (info.Locations.Count > 1))
						{//Fix for Xamarin Forms Picker bug
							locationTypePickerValue = 1;
							locationTypePickerValue = defaultLocationPosition;
						}
						else {
							locationTypePickerValue = defaultLocationPosition;
						}
					}
					else if ((matchedLocationPosition == 0) && (info.Locations.Count > 1))
					{
						//Fix for Xamarin Forms Picker bug
						locationTypePickerValue = 1;
						locationTypePickerValue = matchedLocationPosition;
					}
					else {
						locationTypePickerValue = matchedLocationPosition;
					}

					// A single location leaves nothing to choose, so the picker is hidden with
					// index 0 selected.
					if (info.Locations.Count == 1)
						LocationPickerVisible = false;

				}
			});
		}

        /// <summary>
        /// Reloads the profile so vehicles changed on the car screen show up, then requests dealer
        /// info for the location picker.
        /// </summary>
        internal override void OnViewPushed()
        {
            base.OnViewPushed();

			LoadData();
			LoadDealerInfo();
        }

		/// <summary>
		/// This screen shows no side menu and stays in portrait.
		/// </summary>
		public override bool MenuEnabled { get { return false; } }
		public override bool IsSupportLandscape { get { return false; } }

		public override void NavigationBarLeftButtonExecute()
		{
			NavigateBack();
		}

		/// <summary>
		/// The right button carries the save image set in the constructor and saves just like
		/// SaveCommand.
		/// </summary>
		public override void NavigationBarRightButtonExecute()
		{
			SaveClicked();
		}

		public override long GetCurrentCategoryId()
		{
			// Returns -1 when the screen was created without a category.
			return _categoryId ?? -1L;
		}
    }
}
