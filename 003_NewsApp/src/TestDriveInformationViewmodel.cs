/*
 * Runs a test-drive request screen. When the view is pushed, it loads the stored profile (or an
 * empty one), checks that the profile is complete and loads dealer info from cache and network.
 * The dealer-info callback runs on the main thread, builds the branch titles and preselects the
 * profile's branch or the dealer default; each picker change writes that branch's Id into the
 * profile and saves it. The save command checks make/model and the profile, then records the
 * branch and request type in local data and hands a German message plus request parameters to the
 * chat service. _dealerInfo and _storedProfile must be set before the picker setter runs or save
 * is pressed.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using NewsApp;
using NewsApp.Navigation;
using System.Threading.Tasks;


using System.Linq;
using System.Net.Http;

using Plugin.Settings;





using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Xamarin.Forms.Xaml;
using NewsApp.Resources;

using Newtonsoft.Json;

namespace NewsApp
{
	public class TestDriveInformationViewmodel : InformationViewModel
	{
		public TestDriveInformationViewmodel(long? categoryId, string title, Settings settings, Categories categories,
			InformationPage mainPage, ApplicationNavigation navigation) : base(settings, categories, mainPage, navigation)
		{
			// Every save press runs buttonClicked, which does all the validation and the hand-off.
			SaveCommand = new DelegateCommand(buttonClicked);
			_categoryId = categoryId;
			NavigationBar.Title = title;
			NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
			NavigationBar.ShowTitle();
			// The chosen date starts at the first date the picker offers.
			selectedDate = minimumDate.Date;
		}

		public ICommand SaveCommand { get; set; }
		long? _categoryId;

		Profile _storedProfile;
		DealerInfo _dealerInfo;
		string _carModel;
		bool _actIndicatorVisible;

		DateTime _selectedDate;

		TimeSpan _selectedTime;
		List<string> _locationsList;
		int _locationPickerValue;
		bool _LocationPickerVisible = true;

		public string carModel
		{
			get { return _carModel; }
			set
			{
				Set(ref _carModel, value);
			}
		}
		public int ScreenWidth
		{
			// Leaves 40 units of horizontal margin, for example 360 becomes 320.
			get { return App.DeviceAppInfo.ScreenWidth - 40; }
		}

		public int ScreenWidthFull
		{
			get { return App.DeviceAppInfo.ScreenWidth; }
		}

		public bool actIndicatorVisible
        {
			get { return _actIndicatorVisible; }
			set
			{
				Set(ref _actIndicatorVisible, value);
			}
		}
		public DateTime minimumDate
		{
			get
			{
				// The earliest pickable date is tomorrow, at the current time of day.
				var date = DateTime.Now;
				date = date.AddDays(1);
				return date;
			}

		}

		public DateTime selectedDate
		{
			get { return _selectedDate; }
			set
			{
				Set(ref _selectedDate, value);
			}
		}

		public TimeSpan selectedTime
		{
			get { return _selectedTime; }
			set
			{
				Set(ref _selectedTime, value);
			}
		}
		public List<string> locationsList
		{
			get { return _locationsList; }
			set
			{
				Set(ref _locationsList, value);
			}
		}
		public int locationTypePickerValue
		{
			get { return _locationPickerValue; }
			set
			{
				// Indices outside the branch list leave LocationId unchanged, but the profile is
				// still stored and the index is still kept. _dealerInfo must already be assigned,
				// which DealerInfoLoaded does before it sets this property.
				_storedProfile = App.Storage.profileStorage.profile ?? _storedProfile;
				if (_dealerInfo.Locations != null && value >= 0 && value < _dealerInfo.Locations.Count)
				{
					var location = _dealerInfo.Locations[value];
					
					_storedProfile.LocationId = location.Id;
				}
				App.Storage.profileStorage.profile = _storedProfile;

				Set(ref _locationPickerValue, value);
			}
		}

		public bool LocationPickerVisible
		{
			get { return _LocationPickerVisible; }
			set
			{
				Set(ref _LocationPickerVisible, value);
			}
		}
		async void LoadDealerInfo()
		{
			// The request is started on a worker thread, so DealerInfoLoaded may be called off the
			// UI thread and marshals itself back.
			await Task.Run(async () =>
			{
				await App.Api.LoadFromCacheAndNetwork(new DealerInfoRequest(DealerInfoLoaded));
			});
		}

		void DealerInfoLoaded(DealerInfo info)
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				_dealerInfo = info;
				// The first callback builds the list and selection, and a later callback with different
				// branch titles rebuilds them. Other calls just replace _dealerInfo and keep the user's
				// current choice.
				if (locationsList == null || (info.Locations != null && !locationsList.SequenceEqual(info.Locations.Select(l => l.Title))))
				{
					var locations = new List<string>();
					// With no branches, the list stays null and the picker index is never set.
					if (info.Locations.Count > 0)
					{
						bool locationFound = false;
						int indexOfDefaultLocation = 0;
						int indexOfSelectedLocation = 0;
						for (int i = 0; i < info.Locations.Count; i++)
						{
							var location = info.Locations[i];
							locations.Add(location.Title);
							// If several branches match or are marked default, the last one found
							// wins. With no default, index 0 is used.
							if (location.Id.Equals(_storedProfile.LocationId))
							{
								indexOfSelectedLocation = i;
								locationFound = true;
							}
							if (location.IsDefault)
							{
								indexOfDefaultLocation = i;
							}
						}
						locationsList = locations;
						if (!locationFound)
						{
							// This first assigns 1 and then the target 0, so the final assignment
							// is a change from a different value. Example: three branches, none
							// matching or default: index 1 is set, storing Locations[1].Id, then
							// index 0, storing Locations[0].Id.
							if (indexOfDefaultLocation == 0 && info.Locations.Count > 1)
							{
								locationTypePickerValue = 1;
								locationTypePickerValue = indexOfDefaultLocation;
							}
							else
							{
								locationTypePickerValue = indexOfDefaultLocation;
							}
						}
						else
						{
							if (indexOfSelectedLocation == 0 && info.Locations.Count > 1)
							{
								locationTypePickerValue = 1;
								locationTypePickerValue = indexOfSelectedLocation;
							}
							else
							{
								locationTypePickerValue = indexOfSelectedLocation;
							}
						}
						// A single branch needs no choice, so the picker is hidden.
						if (info.Locations.Count == 1) {
							LocationPickerVisible = false;
						}
					}
				}
			});
		}

		public async Task<bool> checkUserData(){
			var profile = App.Storage.profileStorage.profile;
			var alert = false;
			if (profile != null)
			{
				// An alert is needed when there is no profile or when Name, Firstname or Email is
				// empty.
				if (string.IsNullOrEmpty(profile.Name) || string.IsNullOrEmpty(profile.Firstname) || string.IsNullOrEmpty(profile.Email))
				{
					alert = true;
				}
			}
			else
			{
				alert = true;
			}
			if (profile == null)
			{
				profile = new Profile();
			}
			// A profile without vehicles gets one default vehicle with CarId 0 and is saved. A new
			// empty profile is only stored through this branch.
			if (profile.Vehicles == null || profile.Vehicles.Count == 0)
			{
				var vehicle = new Vehicle();
				vehicle.Default = 1;
				vehicle.CarId = 0;
				var vehicles = new List<Vehicle>();
				vehicles.Add(vehicle);
				profile.Vehicles = vehicles;
				App.Storage.profileStorage.profile = profile;
			}
			// The prompt goes on the top page of the navigation stack. OK opens the profile
			// editor, and either answer returns false. With an empty stack no prompt is shown and
			// true is returned.
			if (alert && Application.Current.MainPage.Navigation.NavigationStack.Count > 0) {
				var p = Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
				var page = Application.Current.MainPage.Navigation.NavigationStack[p];
				var callResult = await page.DisplayAlert(ApplicationLanguage.Tip, "Bitte hinterlegen Sie Ihren Namen, Vornamen und Ihre E-Mail Adresse.", "OK", "Abbrechen");
			    if (callResult == true)
			     {
		           await NavigateToInformationView(CreateProfileViewModel(null, "Meine Daten", true));
			     }
				return false;
			}else {
				return true;
			}
		}
		protected virtual async void buttonClicked()

		{
			// Make/model is checked first, so an empty field never triggers the profile prompt.
			if (string.IsNullOrEmpty(carModel))
			{
				if (Application.Current.MainPage.Navigation.NavigationStack.Count > 0)
				{
					var p = Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
					var page = Application.Current.MainPage.Navigation.NavigationStack[p];
					await page.DisplayAlert(ApplicationLanguage.Tip, "Bitte füllen Sie das Feld Marke/Modell aus.", "OK");
				}
				return;
			}

			var validUser = await checkUserData();

			if (!validUser)
			{
				return;
			}

			// This indexes the dealer branches with the picker value, which requires dealer info
			// to have loaded.
			if (_dealerInfo == null || _dealerInfo.Locations == null || locationTypePickerValue < 0 || locationTypePickerValue >= _dealerInfo.Locations.Count)
			{
				return;
			}
			var locationTestDrive = _dealerInfo.Locations[locationTypePickerValue].Id;

			var localData = App.Storage.localDataStorage.localData;
			
			localData.LocationId_TestDrive = locationTestDrive;

			// The indicator stays visible until a "hideActivityIndicator" message arrives. A
			// "navigateBack" message leaves this screen and ends both subscriptions.
			actIndicatorVisible = true;
			MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
			MessagingCenter.Unsubscribe<object>(this, "navigateBack");
			MessagingCenter.Subscribe<object>(this, "hideActivityIndicator", sender =>
			{
				actIndicatorVisible = false;
			});
			MessagingCenter.Subscribe<object>(this, "navigateBack", sender =>
	         {
		         MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
		         MessagingCenter.Unsubscribe<object>(this, "navigateBack");
		         NavigateBack();
	         });


			string type = "Probefahrt";

			string location = locationsList[locationTypePickerValue];
			string date = string.Format("{0:d.M.yyyy}", selectedDate);
			// The TimeSpan's ticks become a time of day on day one, so 14:30 formats as "14:30".
			DateTime time = new DateTime(selectedTime.Ticks);
			string timeText = time.ToString("HH:mm");
			string message = "Ich hätte gerne einen Termin am " + date + " um " + timeText + " uhr" + " zu folgendem Thema: " + type + " für " + carModel;
			string notice = "Vielen Dank für Ihre Anfrage. Wir werden uns schnellstmöglich bei Ihnen melden.";

			// These key/value pairs go to the chat service along with the readable message.
			Dictionary<string, string> param = new Dictionary<string, string>();
			param.Add("vehicle", carModel);
			param.Add("location_testdrive", localData.LocationId_TestDrive);
			param.Add("date", date);
			param.Add("time", timeText);
			param.Add("requesttype", type);
			param.Add("hash", _storedProfile.Hash);
			param.Add("profileid", _storedProfile.id.ToString());


			// This records the request type, clears DateRequestType and writes local data back so
			// the stored branch persists.
			localData.RequestType = type;
			localData.DateRequestType = "";

			App.Storage.localDataStorage.localData = localData;

			// The branch title (not its Id) is passed as location; the Id travels in param.
			DependencyService.Get<IChatServices>().prefillMessage(message, notice, type, location, null, param);

		}
		public override bool MenuEnabled
		{
			get { return false; }
		}

		public override bool IsSupportLandscape
		{
			get { return false; }
		}
		internal override void OnViewPopped()
		{
			base.OnViewPopped();
			MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
			MessagingCenter.Unsubscribe<object>(this, "navigateBack");
		}
		internal override void OnViewPushed()
		{
			base.OnViewPushed();
			_storedProfile = App.Storage.profileStorage.profile;

			if(_storedProfile == null)
			{
				_storedProfile = new Profile();
			}
			
			// Not awaited, so the profile prompt and the dealer-info load run at the same time.
			checkUserData();
			LoadDealerInfo();
		}
		public override void NavigationBarLeftButtonExecute()
		{
			NavigateBack();
		}
		public override async void NavigationBarRightButtonExecute()
		{
			await NavigateToInformationView(CreateFavoritesViewModel());
		}

		public override long GetCurrentCategoryId()
		{
			// -1 stands for no category.
			return _categoryId.HasValue ? _categoryId.Value : -1;
		}
	}
}
