/*
 * Backs a form for viewing, editing, saving and deleting one car in the stored user profile. The
 * constructor finds the vehicle with the given car id in App.Storage.profileStorage.profile and
 * copies its fields into bindable properties, which the form then edits. Saving copies those
 * properties back into _vehicle and appends it to the profile's list if its id is not there yet.
 * It then writes the profile back to storage and calls App.Api.AddOrUpdateProfile; isUpdating
 * blocks a second save until the reply is handled on the main thread. Going back compares the
 * properties with _vehicle to decide whether to ask before discarding edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

using Xamarin.Forms;

using NewsApp.Resources;

using NewsApp.Helpers;

namespace NewsApp
{
    public class CarProfileInformationViewModel: InformationViewModel
    {
        /// <summary>
        /// A null value is reported as -1 by GetCurrentCategoryId.
        /// </summary>
        long? _categoryId;

        /// <summary>
        /// Profile being edited: the stored one, or a new empty profile when storage holds none. It
        /// is reloaded from storage after a successful sync.
        /// </summary>
        Profile _storedProfile;

        /// <summary>
        /// Id of the car on this form; with 0 the delete button stays hidden. After a successful
        /// sync it is replaced by the id of the stored vehicle whose plate matches the form.
        /// </summary>
        int _carID;

        /// <summary>
        /// Set when a save starts and cleared only after the server reply is handled, so repeated
        /// taps don't send overlapping saves.
        /// </summary>
        bool isUpdating;


        /// <summary>
        /// A fresh vehicle carrying _carID, unless the constructor finds a stored car with that id;
        /// it is then the list entry itself, so saving edits that entry in place.
        /// </summary>
        Vehicle _vehicle = new Vehicle();

        bool _actIndicatorVisible;

        /// <summary>
        /// Form fields bound to the view; they stay empty unless a matching vehicle is found.
        /// </summary>
        string _nicknameText = string.Empty;
        string _carmanufacturerText = string.Empty;
        string _carmodelText = string.Empty;
        string _licenseplateText = string.Empty;
        string _chassisnumberText = string.Empty;

        /// <summary>
        /// Null means no date is set; these are compared with the vehicle's dates when going back.
        /// </summary>
        DateTime? _huDate;
        DateTime? _carRegistrationDate;
        DateTime? _carInspection;

        string _mileage;
        string _carType;

        ICommand _saveCommand;
        ICommand _deleteCommand;
        bool _deleteButtonVisible;

        InformationPage _mainPage;
        public CarProfileInformationViewModel(long?  categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, Navigation.ApplicationNavigation navigation, int carID)
            : base(settings, categories, mainPage, navigation)
        {
            _mainPage = mainPage;

            NavigationBar.Title = title;

            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
            NavigationBar.ShowTitle();

            NavigationBar.RightButton.Image = EmbededImages.contactSave;
            _categoryId = categoryId;

            _carID = carID;
            _vehicle.CarId = _carID;

            SaveCommand = new DelegateCommand(SaveClicked);

            DeleteCommand = new DelegateCommand(DeleteButtonClicked);

            // SaveClicked writes the profile back to this same storage property.
            _storedProfile = App.Storage.profileStorage.profile;
                
            
            if (_storedProfile != null)
            {
                // A missing or empty list is replaced by a new list so that SaveClicked can add to
                // it; no vehicle is loaded and the form stays empty.
                if (_storedProfile.Vehicles == null || _storedProfile.Vehicles.Count == 0)
                {
                    _storedProfile.Vehicles = new List<Vehicle>();
                }
                else
                {
                    // Delete is offered only for a nonzero id in a profile with two or more cars.
                    // Example: id 5 with three cars gives true, and id 5 with one car gives false.
                    if (_carID == 0 || _storedProfile.Vehicles.Count == 1)
                    {
                        deleteButtonVisible = false;
                    }
                    else
                    {
                        deleteButtonVisible = true;
                    }
                    // Loads the first vehicle with the requested id; if none matches, _vehicle
                    // stays the new object and the fields keep their defaults.
                    foreach (var vehicle in _storedProfile.Vehicles)
                    {
                        if (vehicle.CarId == carID)
                        {
                            _vehicle = vehicle;
                            nicknameText = _vehicle.alias;
                            mileage = _vehicle.MileAge;
                            carType = _vehicle.CarType;
                            licenseplateText = _vehicle.Licenseplate;
                            chassisnumberText = _vehicle.Chassisnumber;
                            carmodelText = _vehicle.Carmodel;
                            carmanufacturerText = _vehicle.Carmanufacturer;
                            huDate = _vehicle.HuDate;
                            carRegistrationDate = _vehicle.CarRegistrationDate;
                            carInspection = _vehicle.nextinspectionDate;
                            break;
                        }
                    }
                }

            }
            else
            {
                // With no stored profile, edits go into a new empty profile with no cars yet.
                _storedProfile = new Profile();
                _storedProfile.Vehicles = new List<Vehicle>();
            }
        }

        public ICommand SaveCommand
        {
            get { return _saveCommand; }
            set
            {
                _saveCommand = value;
            }
        }

        public ICommand DeleteCommand
        {
            get { return _deleteCommand; }
            set
            {
                _deleteCommand = value;
            }
        }

        public int ScreenWidth
        {
            get
            {
                // Device screen width minus 40; e.g. 375 gives 335.
                return App.DeviceAppInfo.ScreenWidth - 40;
            }
        }

        /// <summary>
        /// Busy indicator: turned on in SaveClicked and off in the reply handler of
        /// updateProfileToServer.
        /// </summary>
        public bool actIndicatorVisible
        {
            get
            {
                return _actIndicatorVisible;
            }
            set
            {
                Set<bool>(ref _actIndicatorVisible, value, "actIndicatorVisible");
            }
        }

        public string nicknameText
        {
            get
            {
                return _nicknameText;
            }
            set
            {
                Set<string>(ref _nicknameText, value, "nicknameText");
            }
        }

        public string carmanufacturerText
        {
            get
            {
                return _carmanufacturerText;
            }
            set
            {
                Set<string>(ref _carmanufacturerText, value, "carmanufacturerText");
            }
        }

        public string carmodelText
        {
            get
            {
                return _carmodelText;
            }
            set
            {
                Set<string>(ref _carmodelText, value, "carmodelText");
            }
        }
        public string licenseplateText
        {
            get
            {
                return _licenseplateText;
            }
            set
            {
                Set<string>(ref _licenseplateText, value, "licenseplateText");
            }
        }
        public string chassisnumberText
        {
            get
            {
                return _chassisnumberText;
            }
            set
            {
                Set<string>(ref _chassisnumberText, value, "chassisnumberText");
            }
        }

        public DateTime? huDate
        {
            get
            {
                return _huDate;
            }
            set
            {
                Set<DateTime?>(ref _huDate, value, "huDate");
            }
        }

        public DateTime? carRegistrationDate
        {
            get
            {
                return _carRegistrationDate;
            }
            set
            {
                Set<DateTime?>(ref _carRegistrationDate, value, "carRegistrationDate");
            }
        }

        public DateTime? carInspection
        {
            get
            {
                return _carInspection;
            }
            set
            {
                Set<DateTime?>(ref _carInspection, value, "carInspection");
            }
        }

        public string mileage
        {
            get
            {
                return _mileage;
            }
            set
            {
                Set<string>(ref _mileage, value, "mileage");
            }
        }

        public string carType
        {
            get
            {
                return _carType;
            }
            set
            {
                Set<string>(ref _carType, value, "carType");
            }
        }

        /// <summary>
        /// Set only in the constructor.
        /// </summary>
        public bool deleteButtonVisible
        {
           get
            {
                return _deleteButtonVisible;
            }
            set
            {
                Set<bool>(ref _deleteButtonVisible, value, "deleteButtonVisible");
            }
        }

        /// <summary>
        /// Deletes on the server right away, with no confirmation prompt.
        /// </summary>
        protected virtual void DeleteButtonClicked()
        {
            deleteCar();
        }

        /// <summary>
        /// Validates the form, copies it into _vehicle, stores the profile and starts the server
        /// sync. The plate check comes before the busy check, so a missing plate always shows the
        /// alert.
        /// </summary>
        protected virtual void SaveClicked()
        {
            if (_storedProfile == null)
            {
                _storedProfile = new Profile();
            }

            // The license plate is required: a null or empty plate stops the save with an alert
            // before anything is changed.
            if (string.IsNullOrEmpty(licenseplateText))
            {
                _mainPage.DisplayAlert(ApplicationLanguage.Tip, "Kennzeichen ist ein Pflichtfeld.", "OK");
                return;
            }
            
            // While a save is waiting for the server, further taps do nothing.
            if (isUpdating)
            {
                return;
            }

            isUpdating = true;
            // Copies every form field into the vehicle; for a loaded car this changes the
            // profile's list entry directly.
            _vehicle.alias = nicknameText;


            _vehicle.MileAge = mileage;
            _vehicle.Carmanufacturer = carmanufacturerText;
            _vehicle.Carmodel = carmodelText;
            _vehicle.Licenseplate = licenseplateText;
            _vehicle.Chassisnumber = chassisnumberText;
            _vehicle.CarType = carType;
            _vehicle.HuDate = huDate;
            _vehicle.CarRegistrationDate = carRegistrationDate;
            _vehicle.nextinspectionDate = carInspection;

            // Looks for _carID in the list; if it is absent, e.g. id 0 on a first save, the
            // vehicle is appended.
            bool newItem = true;
            if ((_storedProfile.Vehicles != null))
            {
                for (int i = 0; i < _storedProfile.Vehicles.Count; i++)
                {
                    var vehicle = _storedProfile.Vehicles[i];
                    if (vehicle.CarId == _carID)
                    {
                        newItem = false;
                        break;
                    }
                }
            }
            if (newItem)
            {
                // Adds the vehicle when its id was not found; this relies on Vehicles being a
                // list, which the constructor sets up for every profile.
                _storedProfile.Vehicles.Add(_vehicle);
            }

            // Writes the profile back to storage before the server call.
            App.Storage.profileStorage.profile = _storedProfile;

            actIndicatorVisible = true;

            updateProfileToServer();
        }

        /// <summary>
        /// async void, so SaveClicked doesn't wait for it and isUpdating keeps saves apart. The
        /// result is handled on the main thread because it changes bound properties and shows
        /// alerts.
        /// </summary>
        public async void updateProfileToServer()
        {

            var response = await App.Api.AddOrUpdateProfile();

            Device.BeginInvokeOnMainThread(() =>
            {

                actIndicatorVisible = false;

                if (response)
                {
                    // On success the profile is reloaded from storage, and _carID takes the id of
                    // the vehicle whose plate equals the form's plate; with several matches the
                    // last one wins. Later saves and deletes then use that id.
                    _storedProfile = App.Storage.profileStorage.profile;
                    foreach (var vehicle in _storedProfile.Vehicles)
                    {
                        if (licenseplateText.Equals(vehicle.Licenseplate))
                        {
                            _carID = vehicle.CarId;
                        }
                    }
                 
                    _mainPage.DisplayAlert(ApplicationLanguage.Tip, "Änderungen wurden gespeichert", "OK");
                }
                else
                {
                    _mainPage.DisplayAlert(ApplicationLanguage.Tip, "Es gab ein Problem beim Speichern ihrer Daten. Bitte versuchen Sie es noch einmal!", "OK");
                }

                // Cleared on both success and failure, so the user can save again.
                isUpdating = false;
            });
        }

        /// <summary>
        /// Deletes the car with _carID through App.Api, waits for the alert to close, then goes
        /// back on success; on failure it stays on the page. The local profile list is not changed
        /// here.
        /// </summary>
        public async void deleteCar()
        {
            
            bool response = await App.Api.DeleteCarWithID(_carID.ToString());

          
            if (response)
            {
                await _mainPage.DisplayAlert(ApplicationLanguage.Tip, "Fahrzeug wurde erfolgreich gelöscht.", "OK");
                NavigateBack();
            }
            else
            {
                await _mainPage.DisplayAlert(ApplicationLanguage.Tip, "Es gab ein Problem beim Speichern ihrer Daten. Bitte versuchen Sie es noch einmal!", "OK");
            }

        }

        internal override void OnViewPushed()
        {
            base.OnViewPushed();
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

        /// <summary>
        /// Leaves at once when every field equals the vehicle's value. Otherwise it asks whether to
        /// discard the edits and leaves only on OK.
        /// </summary>
        public override async void NavigationBarLeftButtonExecute()
        {
            if (nicknameText == _vehicle.alias
                && mileage == _vehicle.MileAge
                && carType == _vehicle.CarType
                && licenseplateText == _vehicle.Licenseplate
                && chassisnumberText == _vehicle.Chassisnumber
                && carmodelText == _vehicle.Carmodel
                && carmanufacturerText == _vehicle.Carmanufacturer
                && huDate == _vehicle.HuDate
                && carRegistrationDate == _vehicle.CarRegistrationDate
                && carInspection == _vehicle.nextinspectionDate
                )
            {
                NavigateBack();
            }

            else
            {

                var response = await _mainPage.DisplayAlert(ApplicationLanguage.Tip, "Änderungen Verwerfen?", "OK", "Abbrechen");
                if (response)
                    NavigateBack();
            }
        }

        /// <summary>
        /// The right bar button runs the same save as SaveCommand.
        /// </summary>
        public override void NavigationBarRightButtonExecute()
        {
            SaveClicked();
        }

        public override long GetCurrentCategoryId()
        {
            // A null category id becomes -1.
            return _categoryId == null ? -1 : _categoryId.Value;
        }
    }
}
