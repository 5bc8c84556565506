/*
 * Backs a request page where the user picks a vehicle, a dealer branch, a topic, a date and a
 * time, then books an appointment through the ZentaRel API or sends a prefilled chat request
 * through the chat service. The constructor picks the mode: with no request types and a ZentaRel
 * list, useZentaRel is set and the topics come from the ZentaRel operations. The working profile
 * lives in _storedProfile, which loadData reloads from App.Storage on each push so that
 * UpdateCarList can rebuild the vehicle picker. Dealer branches arrive later through
 * DealerInfoLoaded on the main thread. Both send paths first run checkUserData and stop if it
 * reports missing name, first name or e-mail.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;

using Plugin.Settings;
using Plugin.Settings.Abstractions;

using Xamarin.Forms;
using System.Runtime.CompilerServices;

using NewsApp.Navigation;
using NewsApp.Resources;


namespace NewsApp
{
	/// <summary>
	/// Picker indexes (vehicle, branch, topic) index into lists that are built in matching order,
	/// so every list tied to one picker must keep the same order.
	/// </summary>
	public class RequestInformationViewModel : InformationViewModel
	{
		/// <summary>
		/// Starts true, so the branch picker shows until DealerInfoLoaded finds one branch or
		/// fewer.
		/// </summary>
		bool _LocationPickerVisible = true;

		private ObservableCollection<ListViewModel> _items;
		public ObservableCollection<ListViewModel> ListItems 
		{
			get
			{
				return _items;
			}

			set
			{
				Set(ref _items, value, "ListItems");
			}
		}



		private long? _categoryId;

		string _userInfo = "Das sollten wir vorab wissen...";

		/// <summary>
		/// The profile that all pickers and setters read and write. The constructor ensures it and
		/// its Vehicles list are not null before any setter that indexes Vehicles runs.
		/// </summary>
		private Profile _storedProfile;

		private DealerInfo _dealerInfo;

		public ICommand SaveCommand { get; set; }

		public ICommand EditTextCommand { get; set; }

		bool _actIndicatorVisible;

		string _licensePlate;

		public ICommand DateSelectedCommand { get; set; }

		public ICommand appointmentCommand {get; set;}

		public ICommand addCarButtonCommand {get; set;}

		public DealerInfo dealerInfo 
		{
			get
			{
				return _dealerInfo;
			}

			set
			{
				Set(ref _dealerInfo, value, "dealerInfo");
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
				Set(ref _actIndicatorVisible, value, "actIndicatorVisible");
			}
		}

		public string licensePlate 
		{
			get
			{
				return _licensePlate;
			}

			set
			{
				Set(ref _licensePlate, value, "licensePlate");
			}
		}



		/// <summary>
		/// Platform screen width less 40, truncated to int; for example, 360.7 gives 320.
		/// </summary>
		public int ScreenWidth {
			get {
				return (int)(PlatformSpecific.ScreenWidth - 40);
			}
		}

		/// <summary>
		/// Current moment plus one day, keeping the time of day; for example, 15:30 today gives
		/// 15:30 tomorrow. The constructor keeps only the date part.
		/// </summary>
		public DateTime minimumDate {
			get {
				DateTime tmpDate = DateTime.Now;
				tmpDate = tmpDate.AddDays (1);
				return tmpDate;
			}
		}

		DateTime _selectedDate;
		public DateTime selectedDate 
		{
			get
			{
				return _selectedDate;
			}

			set
			{
				Set(ref _selectedDate, value, "selectedDate");
			}
		}



		TimeSpan _selectedTime;
		public TimeSpan selectedTime 
		{
			get
			{
				return _selectedTime;
			}

			set
			{
				Set(ref _selectedTime, value, "selectedTime");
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
				Set(ref _LocationPickerVisible, value, "LocationPickerVisible");
			}
		}



		public string userInfo
		{
			get
			{
				return _userInfo;
			}

			set
			{
				Set(ref _userInfo, value, "userInfo");
			}
		}


		string _mileAge;
		public string mileAge
		{
			get {
				return _mileAge;
			}
			// Writes through to the vehicle at carPickerValue when that index is in range, so the
			// edited mileage is already on the profile's vehicle before saving. With no vehicles,
			// only the field changes.
			set {
				if (_storedProfile.Vehicles.Count > carPickerValue) {
					var vehicle = _storedProfile.Vehicles [carPickerValue];
					vehicle.MileAge = value;
				}
				Set (ref _mileAge, value, "mileAge");


			}
		}




		private List<string> _requestTypeList;
		public List<string> requestTypeList {
			get {
				return _requestTypeList;
			}
			set {
				Set (ref _requestTypeList, value, "requestTypeList");
			}
		}
		private List<string> _locationsList;
		public List<string> locationsList {
			get {
				return _locationsList;
			}
			set {
				Set (ref _locationsList, value, "locationsList");
			}
		}
		private List<int> _locationPostIDsList;
		public List<int> locationPostIDsList {
			get {
				return _locationPostIDsList;
			}
			set {
				Set (ref _locationPostIDsList, value, "locationPostIDsList");
			}
		}

		/// <summary>
		/// Index into requestTypeList and, in ZentaRel mode, into operations. Both are filled from
		/// the same source list in the same order, so one index fits both.
		/// </summary>
		int _requestTypePickerValue;
		public int requestTypePickerValue {
			get {
				return _requestTypePickerValue;
			}
			set {
				Set (ref _requestTypePickerValue, value, "requestTypePickerValue");
			}
		}

		int _locationPickerValue;
		/// <summary>
		/// Index into locationsList, locationPostIDsList and _dealerInfo.Locations, which
		/// DealerInfoLoaded fills in the same loop.
		/// </summary>
		public int locationTypePickerValue {
			get {
				return _locationPickerValue;
			}
			set {
				Set (ref _locationPickerValue, value, "locationTypePickerValue");
			}
		}

		string _nameText = string.Empty;
		public string nameText {
			get {
				return _nameText;
			}
			// Each change copies the value into the profile and stores the whole profile again.
			// loadData sets the backing field directly, so a reload does not write back.
			set {
				Set (ref _nameText, value, "nameText");
				_storedProfile.Name = _nameText;
				App.Storage.profileStorage.profile = _storedProfile;
			}
		}
		string _firstnameText = string.Empty;
		public string firstnameText {
			get {
				return _firstnameText;
			}
			set {
				Set (ref _firstnameText, value, "firstnameText");
				_storedProfile.Firstname = _firstnameText;
				App.Storage.profileStorage.profile = _storedProfile;
			}
		}
		string _emailText = string.Empty;
		public string emailText {
			get {
				return _emailText;
			}
			set {
				Set (ref _emailText, value, "emailText");
				_storedProfile.Email = _emailText;
				App.Storage.profileStorage.profile = _storedProfile;
			}
		}


		private List<string> _carList;
		public List<string> carList {
			get {
				return _carList;
			}
			set {
				Set (ref _carList, value, "carList");
			}
		}

		int _carPickerValue;
		public int carPickerValue {
			get {
				return _carPickerValue;
			}
			// After the change is announced, the chosen vehicle's mileage goes into mileAge. Its
			// setter then writes that same value back onto the vehicle.
			set {
				Set (ref _carPickerValue, value, "carPickerValue");

				if (_storedProfile.Vehicles.Count > value) {
					var vehicle = _storedProfile.Vehicles [value];
					mileAge = vehicle.MileAge;
				}
			}
		}

		public bool notUseZentaRel {
			get {
				return !useZentaRel;
			}
		}

		bool _useZentaRel;

		public bool useZentaRel {
			get {
				return _useZentaRel;
			}
			set {
				Set (ref _useZentaRel, value, "useZentaRel");
			}
		}

		/// <summary>
		/// UpdateCarList keeps this flag the inverse of isAddCarButtonVisible: the add-car button
		/// shows only when the profile has no vehicles.
		/// </summary>
		bool _isNotAddCarButtonVisible;
		public bool isNotAddCarButtonVisible
		{
			get {
				return _isNotAddCarButtonVisible;
			}
			set {
				Set (ref _isNotAddCarButtonVisible, value, "isNotAddCarButtonVisible");
			}
		}
		bool _isAddCarButtonVisible;
		public bool isAddCarButtonVisible
		{
			get {
				return _isAddCarButtonVisible;
			}
			set {
				Set (ref _isAddCarButtonVisible, value, "isAddCarButtonVisible");
			}
		}

		/// <summary>
		/// Free slots returned for the chosen vehicle and operation, handed to the wish list page.
		/// </summary>
		public List<ZentaRelWishList> zentaRelList;
		/// <summary>
		/// Set through the "ZentaRelAppointmentSelected" message. sendRequestToZentaRel refuses to
		/// send while it is null.
		/// </summary>
		public ZentaRelWishList selectedAppointment;


		/// <summary>
		/// Placeholder shown until an appointment is chosen, then replaced by the slot's formatted
		/// check-in time.
		/// </summary>
		string appointmentText = "Bitte wählen";
		public string AppointmentText {
			get {
				return appointmentText;
			}
			set {
				Set (ref appointmentText, value, "AppointmentText");
			}
		}

		/// <summary>
		/// ZentaRel operations, set only in ZentaRel mode. appointmentButtonClicked reads the ID of
		/// the one at requestTypePickerValue.
		/// </summary>
		public List<ZentaRel> operations;
		/// <summary>
		/// Set by loadData when the stored vehicle count has changed; UpdateCarList uses it and
		/// clears it.
		/// </summary>
		public bool refreshCar;
		public bool createdNewVehicle;

		/// <summary>
		/// Mode rule: ZentaRel mode needs requestTypes to be null and _zentaRelList to be non-null.
		/// When both are null, the topic list stays empty and the chat path is used.
		/// </summary>
		public RequestInformationViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation, List<RequestTypeItem> requestTypes, List<ZentaRel> _zentaRelList)
			: base(settings, categories, mainPage, navigation)
		{
			if (requestTypes == null && _zentaRelList != null) {
				operations = _zentaRelList;
				useZentaRel = true;
			}



			// Turns off the chat launcher while this page is open; NavigationBarLeftButtonExecute
			// turns it back on.
			DependencyService.Get<IChatServices> ().setLauncher (false);
			NavigationBar.Title = title;

			requestTypeList = new List<string> ();

			if (requestTypes != null) {
				// Wenn requestTypes vorhanden sind, (von Quality Control)
				foreach (RequestTypeItem item in requestTypes) {
					requestTypeList.Add (item.Title);
				}
			} else {
				// Wenn requestTypes nicht vorhanden sind, soll über zentarel eine Terminanfrage gestellt werden (Kundendienst)
				if (_zentaRelList != null) {
					foreach (ZentaRel item in _zentaRelList) {
						requestTypeList.Add (item.Name);
					}
				}
			}
			NavigationBar.LeftButton.Image = NewsApp.Resources.EmbededImages.BackButtonMask;
			NavigationBar.ShowTitle ();

			// Defaults: 08:00 on the first day the date picker allows.
			selectedTime = new TimeSpan (8, 0, 0);
			// The chosen date starts at the first date the picker offers.
			selectedDate = minimumDate.Date;
			_categoryId = categoryId;

			SaveCommand = new DelegateCommand(buttonClicked);
			appointmentCommand = new DelegateCommand (appointmentButtonClicked);
			// Picking a date runs the same buttonClicked as saving, so it also validates and
			// sends.
			DateSelectedCommand = new DelegateCommand (buttonClicked);
			addCarButtonCommand = new DelegateCommand (addCarButtonClicked);


			// With no stored profile or vehicle list, an empty one is created and stored, so later
			// loads from storage return a usable profile.
			_storedProfile = App.Storage.profileStorage.profile;
			if (_storedProfile == null) {
				_storedProfile = new Profile ();

				List<Vehicle> vehicles = new List<Vehicle> ();
				_storedProfile.Vehicles = vehicles;

				App.Storage.profileStorage.profile = _storedProfile;
			}
			if (_storedProfile.Vehicles == null) {
				List<Vehicle> vehicles = new List<Vehicle> ();
				_storedProfile.Vehicles = vehicles;

				App.Storage.profileStorage.profile = _storedProfile;
			}

			isAddCarButtonVisible = true;
			carList = new List<string> ();

			carList = new List<string> ();
			// Builds picker labels: the plate alone, or "alias - plate" when an alias is set. The
			// first vehicle's mileage is loaded to match the default picker index 0.
			for (int i = 0; i < _storedProfile.Vehicles.Count; i++) {
				var vehicle = _storedProfile.Vehicles [i];
				string tmp = vehicle.Licenseplate;
				if (!string.IsNullOrEmpty (vehicle.alias)) {
					tmp = vehicle.alias + " - " + vehicle.Licenseplate;
				}
				carList.Add (tmp);

				if (i == 0) {
					mileAge = vehicle.MileAge;
				}
			}

			loadData ();

			// Not awaited; branch data fills in through DealerInfoLoaded once the request answers.
			LoadDealerInfo();
		}

		internal override void OnViewPushed()
		{
			// Order matters: loadData must run before UpdateCarList, because it sets refreshCar
			// when the vehicle count changed while another page was open.
			base.OnViewPushed ();

			loadData ();
			// The returned flag is not used here; the call serves only to prompt for missing
			// profile data.
			checkUserData ();
			UpdateCarList ();
		}
		/// <summary>
		/// Called on every push. The picker gets the new list only when a refresh is pending.
		/// </summary>
		private void UpdateCarList(){
			bool carsFound = false;
			List<string> cars = new List<string> ();
			if (refreshCar) {
				// With a refresh pending the picker is set to 1 and then, after the loop, to 0, so
				// the change to the first vehicle raises a notification and its mileage is loaded
				// even if 0 was already selected.
				carPickerValue = 1;
			}

			for (int i = 0; i < _storedProfile.Vehicles.Count; i++) {
				var vehicle = _storedProfile.Vehicles [i];
				// Label rules: no alias gives the plate, which is also copied to licensePlate (the
				// last such vehicle wins); an alias with no plate gives the alias; both give
				// "alias - plate".
				string tmp = string.Empty;
				if (string.IsNullOrEmpty (vehicle.alias)) {
					tmp = vehicle.Licenseplate;
					licensePlate = vehicle.Licenseplate;
				} else {
					if (string.IsNullOrEmpty (vehicle.Licenseplate)) {
						tmp = vehicle.alias;
					} else {
						tmp = vehicle.alias + " - " + vehicle.Licenseplate;
					}
				}
				cars.Add (tmp);

				carsFound = true;
			}
			if (refreshCar) {
				// The picker reads only a new list, so it gets the filled one before the first car is selected.
				carList = cars;
				if (carsFound) {
					carPickerValue = 0;
					mileAge = _storedProfile.Vehicles [0].MileAge;
				}
			}
			refreshCar = false;
			// Runs on every push, so the add-car buttons follow the current vehicle count even
			// when no refresh was pending.
			if (carsFound) {
				isAddCarButtonVisible = false;
				isNotAddCarButtonVisible = true;
			} else {
				isAddCarButtonVisible = true;
				isNotAddCarButtonVisible = false;
			}
		}

		internal override void OnViewPopped()
		{
			// Drops the chat callbacks registered by sendRequestToIntercom, so a popped page no
			// longer reacts to them.
			base.OnViewPopped ();
			MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
			MessagingCenter.Unsubscribe<object>(this, "navigateBack");
		}

		/// <summary>
		/// Opens the car profile page. The flag is set once that navigation task completes; the
		/// next push's loadData sees the new vehicle count.
		/// </summary>
		private async void addCarButtonClicked()
		{
			await NavigateToInformationView(CreateCarProfileViewModel(null, "Auto hinzufügen", 0));
			createdNewVehicle = true;
		}

		/// <summary>
		/// Reads the profile from storage, writes the chosen vehicle's mileage and the chosen
		/// branch id, stores the profile and uploads it. buttonClicked does not await it, so
		/// sending starts while the upload is under way.
		/// </summary>
		private async void saveDataToProfile () {
			var profile = App.Storage.profileStorage.profile;
			if(profile == null)
			{
				profile = new Profile();
			}

			if (profile.Vehicles != null && profile.Vehicles.Count > 0) {
				var vehicle = profile.Vehicles [carPickerValue];
				vehicle.MileAge = mileAge;
			}

			if (_dealerInfo != null && _dealerInfo.Locations != null && _dealerInfo.Locations.Count > 0) {
				var location = _dealerInfo.Locations [locationTypePickerValue];
				profile.LocationId = location.Id;
			}

			App.Storage.profileStorage.profile = profile;


			bool success = await App.Api.AddOrUpdateProfile ();
		}



		/// <summary>
		/// Detects vehicle changes by count. For example, one stored vehicle before and two after a
		/// car was added gives 1 != 2, so refreshCar is set.
		/// </summary>
		public void loadData () {
			int vehicleCount = _storedProfile == null ? 0 : _storedProfile.Vehicles.Count;
			_storedProfile = App.Storage.profileStorage.profile;
			 
			if (_storedProfile.Vehicles != null) {
				if (vehicleCount != _storedProfile.Vehicles.Count) {
					// neues Fahrzeug hinzugefügt. RefreshFlag setzen
					refreshCar = true;
				}
			}

			if (_storedProfile != null) {
				// Fills the backing fields directly, so no notifications are raised and nothing is
				// written back to storage.
				_nameText = _storedProfile.Name;
				_firstnameText = _storedProfile.Firstname;
				_emailText = _storedProfile.Email;
			}
		}

		private async void LoadDealerInfo()
		{
			// Runs the request on the thread pool; the result comes back through the
			// DealerInfoLoaded callback.
			await Task.Run(() => App.Api.LoadFromCacheAndNetwork(new DealerInfoRequest(DealerInfoLoaded)));
		}

		private void DealerInfoLoaded(DealerInfo info)
		{
			// Bound properties change here, so the work is moved onto the main thread.
			Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
				{
					dealerInfo = info;

					// A later delivery still updates dealerInfo, but it keeps the existing picker
					// lists and selection.
					if(locationsList != null) {
						//if already got loaded abort
						return;
					}

					List<string> tmp = new List<string> ();
					List<int> tmpId = new List<int> ();

					if (info.Locations.Count > 0) {

						bool locationFound = false;
						int defaultIndex = 0;
						int storedIndex = 0;

						for (int i = 0; i < info.Locations.Count; i++) {
							var location = info.Locations [i];
							tmp.Add (location.Title);
							tmpId.Add (location.LocationPostID);

							// Matches the branch id against the stored id in lower case. With no
							// stored id the right side is null, so nothing matches.
							if (location.Id.Equals (_storedProfile.LocationId?.ToLower ())) {
								storedIndex = i;
								locationFound = true;
							}

							// When several branches are marked default, the last one wins.
							if (location.IsDefault) {
								defaultIndex = i;
							}
						}
						locationsList = tmp;
						locationPostIDsList = tmpId;

						// The stored branch takes priority, and the default branch is the
						// fallback. Example: three branches, none stored, the second marked
						// default gives index 1.
						if (!locationFound) {
							if (defaultIndex == 0 && info.Locations.Count > 1) {
								// Soll Standardstandort 1 bleiben aber der Profilstandort 2 sein
								// Damit die Pickers auf die richtige Zahl gerendert werden, muss einmal eine eins und dann der richtige Wert gesetzt werden.
								locationTypePickerValue = 1; 
								locationTypePickerValue = defaultIndex;
							} else {
								locationTypePickerValue = defaultIndex;
							}
						} else {
							if (storedIndex == 0 && info.Locations.Count > 1) {
								// Soll Standardstandort 1 bleiben aber der Profilstandort 2 sein
								// Damit die Pickers auf die richtige Zahl gerendert werden, muss einmal eine eins und dann der richtige Wert gesetzt werden.
								locationTypePickerValue = 1;
								locationTypePickerValue = storedIndex;
							} else {
								locationTypePickerValue = storedIndex;
							}
						}
						// The branch picker is shown only when there is more than one branch to
						// choose from.
						if (locationsList.Count > 1) {
							LocationPickerVisible = true;
						} else {
							LocationPickerVisible = false;
						}

					}
				});
		}

		/// <summary>
		/// Returns false when name, first name or e-mail is empty and an alert was shown on the top
		/// page; confirming opens the profile page. With an empty navigation stack it returns true
		/// even when data is missing.
		/// </summary>
		public async Task<bool> checkUserData()
		{
			bool profileDataMissing = false;
			if (_storedProfile != null)
			{
				if (string.IsNullOrEmpty (_nameText) || string.IsNullOrEmpty (_firstnameText) || string.IsNullOrEmpty (_emailText)) {
					profileDataMissing = true;
				}
			} else {
				profileDataMissing = true;
			}


			if (_storedProfile == null) {
				_storedProfile = new Profile ();
			}
			if (_storedProfile.Vehicles == null) {
				List<Vehicle> vehicles = new List<Vehicle> ();
				_storedProfile.Vehicles = vehicles;
				App.Storage.profileStorage.profile = _storedProfile;
			}

			// Alerts go to the last page on the navigation stack, the one the user currently sees.
			if (profileDataMissing && Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count > 0) {
				int count = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
				Xamarin.Forms.Page lastPage = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack [count];
				var response = await lastPage.DisplayAlert (ApplicationLanguage.Tip, "Bitte hinterlegen Sie Ihren Namen, Vornamen und Ihre E-Mail Adresse.", "OK", "Abbrechen");

				if (response) {
					createdNewVehicle = true;
					await NavigateToInformationView (CreateProfileViewModel (null, "Meine Daten", true));
				}
				return false;
			} else {
				return true;
			}

		}

		/// <summary>
		/// The spinner turns on here. The ZentaRel path turns it off after the API call; the chat
		/// path turns it off through the "hideActivityIndicator" message.
		/// </summary>
		protected virtual async void buttonClicked()
		{
			bool userDataFilled = await checkUserData ();

			if (userDataFilled) {
				actIndicatorVisible = true;
				saveDataToProfile ();

				if (useZentaRel) {
					sendRequestToZentaRel ();
				} else {
					sendRequestToIntercom ();
				}
			}
		}
		bool passedNoSlots = false;
		private async void appointmentButtonClicked()
		{
			
			// Needs complete profile data and a vehicle at the chosen index. The branch post id is
			// stored on the profile before the slots for the plate and operation are fetched.
			bool userDataFilled = await checkUserData ();

			if (userDataFilled) {
				actIndicatorVisible = true;

				var profile = App.Storage.profileStorage.profile;
				if (profile.Vehicles != null && profile.Vehicles.Count > carPickerValue) {
					var vehicle = profile.Vehicles [carPickerValue];
					string licensePlate = vehicle.Licenseplate;

					// The branch post ID is read by picker index; it stays empty until the
					// branch list has loaded, or when the dealer has no branch.
					int? locationPostId = locationPostIDsList?[locationTypePickerValue];
					string locationPostID = locationPostId.ToString ();
					_storedProfile.LocationPostID = locationPostID;

					App.Storage.profileStorage.profile = _storedProfile;

					zentaRelList = await App.Api.GetZentaRelWishList (licensePlate, operations[requestTypePickerValue].ID);
					if (zentaRelList != null) {
						// Registers a handler that keeps the chosen slot and shows it as
						// abbreviated weekday, day.month.two-digit year and 24-hour time, followed
						// by "Uhr".
						MessagingCenter.Subscribe<object, ZentaRelWishList> (this, "ZentaRelAppointmentSelected", (sender, arg) => {
							selectedAppointment = arg;
							if (selectedAppointment != null) {
								AppointmentText = string.Format ("{0:ddd., dd.MM.yy, HH:mm} Uhr", selectedAppointment.checkInTime);
							}
						});
						navigateToWishList();
						actIndicatorVisible = false;
					} else {
						// A null slot list is reported to the user as no appointments found.
						int count = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
						Xamarin.Forms.Page lastPage = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack [count];

                        actIndicatorVisible = false;

                        await lastPage.DisplayAlert(ApplicationLanguage.Tip, "Es wurden leider keine Termine gefunden.", "OK");
					}
				} else {
					int count = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
					Xamarin.Forms.Page lastPage = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack [count];
					actIndicatorVisible = false;
					await lastPage.DisplayAlert (ApplicationLanguage.Tip, "Bitte hinterlegen Sie erst ein Fahrzeug.", "OK");
				}
			}
		}

		private async void navigateToWishList () {
			// Opens the slot list page, which reports the user's choice through the
			// "ZentaRelAppointmentSelected" message.
			ZentaRelWishListInformationViewModel page = CreateZentaRelWishListInformationViewModel (null, "Termin wählen", zentaRelList);
			await NavigateToInformationView (page);


		}
			

		private async void WishSelected(ZentaRelWishListInformationViewModel vm, ZentaRelWishList item) {

				

		}

		/// <summary>
		/// Books the chosen slot. The spinner is hidden before any alert, and the outcome is shown
		/// in this order: the success message, then the error message, then a general error when
		/// the response is null.
		/// </summary>
		private async void sendRequestToZentaRel()
		{
			int count = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
			Xamarin.Forms.Page lastPage = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack [count];

			if (selectedAppointment == null) {
				actIndicatorVisible = false;
				await lastPage.DisplayAlert (ApplicationLanguage.Tip, "Bitte wählen Sie einen Termin aus.", "OK");
				return;
			}


			ZentaRelWishList responseList = await App.Api.RegisterAppointment (selectedAppointment);
			actIndicatorVisible = false;

			if (responseList != null) {
				if (!string.IsNullOrEmpty (responseList.successMessage)) {
					await lastPage.DisplayAlert (ApplicationLanguage.Tip, responseList.successMessage, "OK");
				} else {
					if (responseList.Error != null) {
						await lastPage.DisplayAlert (ApplicationLanguage.Tip, responseList.Error.Message, "OK");
					}
				}

			} else {
				await lastPage.DisplayAlert (ApplicationLanguage.Tip, ApplicationLanguage.ThereWasAnError, "OK");
			}

		}

		private async void sendRequestToIntercom()	{
			int count = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
			Xamarin.Forms.Page lastPage = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack [count];

			// Checks run in order: a vehicle first, then mileage. Each failing check hides the
			// spinner and stops with an alert.
			if (_storedProfile.Vehicles == null || _storedProfile.Vehicles.Count == 0) {
				actIndicatorVisible = false;
				await lastPage.DisplayAlert (ApplicationLanguage.Tip, "Bitte geben Sie das Kennzeichen an.", "OK");
				return;
			}
			if (string.IsNullOrEmpty (mileAge)) {
				actIndicatorVisible = false;
				await lastPage.DisplayAlert (ApplicationLanguage.Tip, "Bitte geben Sie den Kilometerstand an.", "OK");
				return;
			}

			// The chat service reports back by message to hide the spinner and to leave this page
			// once the request is handled; leaving ends both subscriptions.
			MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
			MessagingCenter.Unsubscribe<object>(this, "navigateBack");
			MessagingCenter.Subscribe<object>(this, "hideActivityIndicator", (sender) =>
				{
					actIndicatorVisible = false;
				});

			MessagingCenter.Subscribe<object>(this, "navigateBack", (sender) =>
				{
					MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
					MessagingCenter.Unsubscribe<object>(this, "navigateBack");
					NavigateBack();
				});

			// The topic comes by picker index. Before branches load, location stays null and the
			// post id becomes an empty string.
			string request = requestTypeList [requestTypePickerValue];
			string location = locationsList?[locationTypePickerValue];

			int? locationPostId = locationPostIDsList?[locationTypePickerValue];
			string locationPostID = locationPostId.ToString ();
			// Day and month have no leading zeros; for example, day 5 of month 3 gives "5.3."
			// followed by the four-digit year.
			string date = string.Format ("{0:d.M.yyyy}", selectedDate);
			// The TimeSpan ticks become a DateTime on day one, so "HH:mm" prints the time of day;
			// for example, 8 hours gives "08:00".
			DateTime newTime = new DateTime (selectedTime.Ticks);
			string timeText = newTime.ToString ("HH:mm");



			string userMessage = "Ich hätte gerne einen Termin am " + date + " " + timeText + " zu folgendem Thema: " + request;
			string notice = "Vielen Dank für Ihre Anfrage. Wir werden uns schnellstmöglich bei Ihnen melden.";
			string chatRequestType = "Terminanfrage";

			var profile = App.Storage.profileStorage.profile;
			var callParameters = new Dictionary<string, string>();

			// Every key is distinct, as Dictionary.Add requires. With no vehicle at the chosen
			// index, the plate is empty and no vehicleID key is added.
			callParameters.Add("location", App.Storage.profileStorage.profile.LocationId);
			callParameters.Add("mileage", this.mileAge);
			callParameters.Add("locationpostid", locationPostID);

			if (profile.Vehicles.Count > carPickerValue) {
				callParameters.Add("licenseplate", _storedProfile.Vehicles [carPickerValue].Licenseplate);
				callParameters.Add("vehicleID", _storedProfile.Vehicles [carPickerValue].CarId.ToString());
			} else {
				callParameters.Add("licenseplate", string.Empty);
			}
			callParameters.Add("date", date);
			callParameters.Add("time", timeText);
			callParameters.Add("requesttype", request);
			callParameters.Add("hash", _storedProfile.Hash);
			callParameters.Add("profileid", _storedProfile.id.ToString());
			App.Storage.profileStorage.profile = profile;

			// Records the chat request type and the chosen topic in local data.
			var localData = App.Storage.localDataStorage.localData;
			localData.RequestType = chatRequestType;
			localData.DateRequestType = request;

			App.Storage.localDataStorage.localData = localData;

			// Hands the prefilled message, the notice, the branch and the parameters to the chat
			// service. The spinner and the page exit then follow its messages.
			DependencyService.Get<IChatServices> ().prefillMessage (userMessage, notice, chatRequestType, location, null, callParameters, null);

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
				return false;
			}
		}

		public override void NavigationBarLeftButtonExecute()
		{
			// Turns the chat launcher back on before leaving, undoing the constructor's setting.
			DependencyService.Get<IChatServices> ().setLauncher (true);
			NavigateBack ();
		}

		public override async void NavigationBarRightButtonExecute()
		{
			await NavigateToInformationView(CreateFavoritesViewModel());
		}

		/// <summary>
		/// Returns -1 when the page was created without a category.
		/// </summary>
		public override long GetCurrentCategoryId()
		{
			return _categoryId != null ? _categoryId.Value : -1;
		}
	}
}
