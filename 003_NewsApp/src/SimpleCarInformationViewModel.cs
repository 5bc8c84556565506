/*
 * View model for a page where the user sends a request about one vehicle through the chat service.
 * When the page is pushed, and again before each send, checkUserData makes sure the stored profile
 * has a name, first name and e-mail, and offers to open the profile page if not. A send subscribes
 * to two MessagingCenter messages: one hides the activity indicator and one navigates back.
 * Leaving the page drops both subscriptions. The send then records the request in local storage
 * and hands the prefilled messages to IChatServices.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using NewsApp.Resources;
using NewsApp.Navigation;
using NewsApp.Services;

using Plugin.Settings;
using Newtonsoft.Json.Linq;

using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Net.Http;

namespace NewsApp
{
	public class SimpleCarInformationViewModel : InformationViewModel
	{
        private string locationName;
        private string carId;
        /// <summary>
        /// Optional parameters; buttonClicked reads "locationid" from it and also passes it on
        /// unchanged to the chat service.
        /// </summary>
        private JObject _javaParameterJson;

        /// <summary>
        /// locationName and carID are stored only so buttonClicked can pass them to prefillMessage;
        /// subject becomes CarTitle, which is the vehicle text in the chat message.
        /// </summary>
        public SimpleCarInformationViewModel(long? categoryId, string title, string subject, string carID, string locationName, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation, JObject javaParameterJson):base(settings, categories, mainPage, navigation)
        {
            NavigationBar.Title = title;
            CarTitle = subject;

            this.locationName = locationName;
            carId = carID;
            _javaParameterJson = javaParameterJson;

            ClickCommand = new DelegateCommand(buttonClicked);

            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;

            NavigationBar.ShowTitle();
        }

        /// <summary>
        /// The right bar button opens the favorites view on top of this page.
        /// </summary>
        public override async void NavigationBarRightButtonExecute()
        {
            await NavigateToInformationView(CreateFavoritesViewModel());
        }

        public ICommand ClickCommand { get; set; }

        private string _carTitle;
        public string CarTitle
        {
            get { return _carTitle; }
            set { Set(ref _carTitle, value); }
        }

        private string _userInfo = string.Empty;
        public string UserInfo
        {
            get{ return _userInfo; }
            set { Set(ref _userInfo, value); }
        }

        public string FirstHeadline
        {
            get { return NewsApp.Resources.ApplicationLanguage.Vehicle; }
        }

        public string SecondHeadline
        {
            get { return NewsApp.Resources.ApplicationLanguage.Remarks; }
        }

        public string ButtonTitle
        {
            get { return "Nachricht senden"; }
        }

        /// <summary>
        /// Leaves 40 units of the device width as margin, so a 360-wide screen yields 320.
        /// </summary>
        public int ScreenWidth
        {
            get { return App.DeviceAppInfo.ScreenWidth - 40; }
        }

        private bool _actIndicatorVisible;
        public bool actIndicatorVisible
        {
            get { return _actIndicatorVisible; }
            set { Set(ref _actIndicatorVisible, value); }
        }

        public override bool MenuEnabled
        {
            get { return false; }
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
            NavigateBack();
        }



        internal override void OnViewPushed()
        {
            base.OnViewPushed();

            checkUserData();
        }

        /// <summary>
        /// Without these unsubscribes, a late message from the chat service could still hide the
        /// indicator or navigate back after the page is gone.
        /// </summary>
        internal override void OnViewPopped()
        {
            base.OnViewPopped();
            MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
            MessagingCenter.Unsubscribe<object>(this, "navigateBack");
        }

        /// <summary>
        /// The data counts as missing when there is no stored profile or any of Name, Firstname or
        /// Email is null or empty. If the navigation stack is empty, the method returns true even
        /// when data is missing.
        /// </summary>
        public async Task<bool> checkUserData()
        {
            Profile result = App.Storage.profileStorage.profile;
            bool userinfoMissing = false;

            if (result != null)
            {
                if (string.IsNullOrEmpty(result.Name) || string.IsNullOrEmpty(result.Firstname) || string.IsNullOrEmpty(result.Email))
                {
                    userinfoMissing = true;
                }
            }
            else
            {
                userinfoMissing = true;
            }

            // A fresh empty profile only reaches storage through the vehicle step below, which
            // always runs for it because its Vehicles list is empty.
            if (result == null)
            {
                result = new Profile
                {
                   
                };
            }

            // Gives a profile without vehicles one vehicle with Default 1 and CarId 0, then writes
            // the whole profile back to storage.
            if (result.Vehicles == null || result.Vehicles.Count == 0)
            {
                Vehicle temp = new Vehicle();
                temp.Default = 1;
                temp.CarId = 0;
                List<Vehicle> liste = new List<Vehicle>();
                liste.Add(temp);
                result.Vehicles = liste;
                App.Storage.profileStorage.profile = result;
            }

            if (userinfoMissing == true && Application.Current.MainPage.Navigation.NavigationStack.Count > 0)
            {

                int index = Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
                var currentpage = Application.Current.MainPage.Navigation.NavigationStack[index];
                // The alert goes on the top page of the stack. A true result means the user chose
                // "OK", and that opens the profile page in required mode.
                var ecode = await currentpage.DisplayAlert(ApplicationLanguage.Tip, "Bitte hinterlegen Sie Ihren Namen, Vornamen und Ihre E-Mail Adresse.", "OK", "Abbrechen");

                if (ecode == true)
                {
                    await NavigateToInformationView(CreateProfileViewModel(null, "Meine Daten", true));
                    return false;
                }
                // Both outcomes return false, so no request is sent until the user completes the
                // profile and presses the button again.
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Async void, so nothing awaits the send; the indicator stays visible until
        /// "hideActivityIndicator" or "navigateBack" is received.
        /// </summary>
        protected virtual async void buttonClicked()
        {
            var valid = await checkUserData();
            if (!valid) return;
           
            actIndicatorVisible = true;

            // Going back ends both subscriptions, so a later request's answer reaches only its own page.
            MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
            MessagingCenter.Unsubscribe<object>(this, "navigateBack");
            MessagingCenter.Subscribe<object>(this, "hideActivityIndicator", (sender) => {
                actIndicatorVisible = false;
            });

            MessagingCenter.Subscribe<object>(this, "navigateBack", (sender) => {

                MessagingCenter.Unsubscribe<object>(this, "hideActivityIndicator");
                MessagingCenter.Unsubscribe<object>(this, "navigateBack");
                NavigateBack();

            });

            string locationid = string.Empty;

            // Any exception while reading the key is swallowed, and locationid keeps its empty
            // default.
            if (_javaParameterJson != null)
            {
                try
                {
                    locationid = _javaParameterJson.Value<string>("locationid");
                }
                catch
                {
                    // kein Paramerter "locationid"
                }
            }

            // With CarTitle "Golf" and UserInfo "abc", this gives "Anfrage zum Fahrzeug Golf:abc".
            string chatMessage = "Anfrage zum Fahrzeug " + CarTitle+":"+UserInfo;
            string returnMessage = "Vielen Dank für Ihre Anfrage. Wir werden uns schnellstmöglich bei Ihnen melden.";
            string requestType = "Anfrage";
            Dictionary<string, string> callParameters = new Dictionary<string, string>();
            callParameters.Add("userinfo", UserInfo);
            callParameters.Add("requesttype", requestType);

            // The local data is read, changed, and then assigned back through the storage
            // property, so the new location id and request type go through that setter.
            // DateRequestType is cleared for this kind of request.
            LocalData tempLocalData = App.Storage.localDataStorage.localData;
            tempLocalData.LocationId_VehicleRequest = locationid;
            tempLocalData.RequestType = requestType;
            tempLocalData.DateRequestType = string.Empty;
            App.Storage.localDataStorage.localData = tempLocalData;

            // Everything is passed to the platform chat service. Its later answers arrive through
            // the two messages subscribed above.
            DependencyService.Get<IChatServices>().prefillMessage(chatMessage, returnMessage, requestType, locationName, carId, callParameters, _javaParameterJson);

         

        }

	}
}
