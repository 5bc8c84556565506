/*
 * Runs a parking-spot finder screen that remembers one parked-car position and switches the screen
 * between a user mode and a car mode. SelectUserLocation and SelectCarLocation each set the
 * parking label, the image state and command of both box buttons and of the map button, then fill
 * the address lines from a reverse-geocoded address. Setting CurrentLocation starts a geocode of
 * the user's position. DoAddCar copies that position and its address into the car fields and into
 * the cross-platform settings store, and RemoveCar clears both. The constructor restores a stored
 * spot first and then enters user mode.
 */
using System;
using Plugin.Settings;
using Xamarin.Forms;
using NewsApp.Resources;
using NewsApp.Navigation;

namespace NewsApp
{    
    public class CarFinderViewModel : InformationViewModel
    {
        /// <summary>
        /// Both events start with an empty delegate, so Invoke works without a null check even when
        /// nothing has subscribed.
        /// </summary>
        public event EventHandler ShowUserLocationHandler = delegate {};
        public event EventHandler ShowCarLocationHandler = delegate {};
        
        /// <summary>
        /// The platform geocoder is resolved once per view model through DependencyService.
        /// </summary>
        private readonly IGeocoderService _geocoder = DependencyService.Get<IGeocoderService>();
        /// <summary>
        /// Settings keys for the stored car coordinates; a spot counts as stored only when both
        /// keys are present.
        /// </summary>
        private string CarLatitudeKey ="CarLatitudeKey";
        private string CarLongitudeKey ="CarLongitudeKey";
        
        public CarFinderViewModel (Settings settings, Categories _categories, InformationPage mainPage,  ApplicationNavigation _navigation)
			: base(settings, _categories, mainPage, _navigation)
        {
            NavigationBar.ShowTitle ();
            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;

			NavigationBar.Title = "Parkplatz-Finder";
            // The car must be restored before SelectUserLocation runs, because that method uses
            // CarLocation being null to choose the map button's image and command.
            CarLocation = GetStoredCarLocation();
            SelectUserLocation();
		}
        private Location _currentLocation;
        public override bool MenuEnabled
        {
            get
            {
                return false;
            }}
        public override bool IsSupportLandscape
        {
            get
            {
                return false;
            }
        }

        public override void NavigationBarLeftButtonExecute ()
        {
            NavigateBack();
		}

        public override void NavigationBarRightButtonExecute()
        {

        }
        public override long GetCurrentCategoryId()
        {
            return -1;
        }

        public Location CurrentLocation
        {
            get { return _currentLocation; }
            // Each assignment starts a new geocode that is not awaited, so AddressText updates
            // later, once the lookup finishes.
            set
            {
                _currentLocation = value;
                SetCurrentAddress(value);
            }
        }

        /// <summary>
        /// If the lookup throws, the exception is swallowed and the previous _currentAddress is
        /// kept. After the await, the address is shown only if the screen is still in user mode, so
        /// a late result cannot overwrite the car's address.
        /// </summary>
        private async void SetCurrentAddress(Location value)
        {
            try
            {
                _currentAddress = await _geocoder.GetAddressAsync(value);
            }
            catch {}
            if (LeftBoxButtonState == MapLocationImageType.UserLocation) 
            {
                SetAddress(_currentAddress);
            }
        }

        private Location GetStoredCarLocation()
        {
            var latitude = CarLatitude;
            var longitude = CarLongitude;
            // double.MinValue is the default the getters return for a missing key. If either
            // coordinate is missing, for example a stored latitude with no longitude, there is no
            // car spot.
            if (latitude == double.MinValue || longitude == double.MinValue)
            {
                return null;
            }
        
            return new Location ()
            {
                Longitude = longitude,
                Latitude = latitude
            };
        }

        private double CarLatitude
        {
            get
            {
                // Reads the settings store on every access; nothing is cached in the view model.
                return CrossSettings.Current.GetValueOrDefault(CarLatitudeKey, double.MinValue);
            }
            set
            {
                CrossSettings.Current.AddOrUpdateValue(CarLatitudeKey, value);
            }
        }

        private double CarLongitude
        {
            get
            {
                return CrossSettings.Current.GetValueOrDefault(CarLongitudeKey, double.MinValue);
            }
            set
            {
                CrossSettings.Current.AddOrUpdateValue(CarLongitudeKey, value);
            }
        }

        public void ShowAlert(string message)
        {
            MainPage.DisplayAlert(null, message, "OK");
        }

        #region bindable properties

        private Location _carLocation;
        public Location CarLocation
        {
            get { return _carLocation; }
            set { Set(ref _carLocation,  value); }
        }

        private MapLocationImageType _leftBoxButtonState;
        public MapLocationImageType LeftBoxButtonState
        {
            get { return _leftBoxButtonState; }
            set { Set(ref _leftBoxButtonState, value); }
        }

        private MapAddCarButtonImageType _rightBoxButtonState;
        public MapAddCarButtonImageType RightBoxButtonState
        {
            get { return _rightBoxButtonState; }
            set { Set(ref _rightBoxButtonState, value); }
        }

        private MapLocationImageType _rightMapButtonState;
        public MapLocationImageType RightMapButtonState
        {
            get { return _rightMapButtonState; }
            set { Set(ref _rightMapButtonState, value); }
        }

        private string _parkingText;
        public string ParkingText
        {
            get { return _parkingText; }
            set { Set(ref _parkingText, value); }
        }

        private string _addressText;
        public string AddressText
        {
            get { return _addressText; }
            set { Set(ref _addressText, value); }
        }

        private string _localityText;
        public string LocalityText
        {
            get { return _localityText; }
            set { Set(ref _localityText, value); }
        }

        /// <summary>
        /// In user mode the map button jumps to the car when a spot exists and to the user
        /// otherwise. The address lines show the last geocoded user address, or keep their old text
        /// if none has arrived yet.
        /// </summary>
        public void SelectUserLocation()
        {
            ParkingText = "Parkplatz markieren";
            LeftBoxButtonState = MapLocationImageType.UserLocation;
            LeftBoxButtonCommand = new Command(DoShowUserLocation);

            RightBoxButtonState = MapAddCarButtonImageType.AddCar;
            RightBoxButtonCommand = new Command(DoAddCar);

            RightMapButtonState = CarLocation == null ? MapLocationImageType.UserLocation : MapLocationImageType.CarLocation;
            RightMapButtonCommand = RightMapButtonState == MapLocationImageType.UserLocation ? new Command(DoShowUserLocation) : new Command(DoShowCarLocation);                    

            SetAddress(_currentAddress);
        }

        /// <summary>
        /// A null address changes nothing. Otherwise the locality line joins postal code and
        /// sublocality with a space: "P" and "S" give "P S", and two nulls give a single space.
        /// </summary>
        private void SetAddress(AddressShortInformation _currentAddressInfo)
        {
            if (_currentAddressInfo != null)
            {
                AddressText = _currentAddressInfo.Name;
                LocalityText = _currentAddressInfo.PostalCode + " " + _currentAddressInfo.SubLocality; 
            }            
        }

        private AddressShortInformation _currentAddress;
        private AddressShortInformation _carAddress;

        /// <summary>
        /// The car address is geocoded only once and is then cached in _carAddress until RemoveCar
        /// clears it. The mode is checked again after the await because the user may have switched
        /// back to user mode in the meantime.
        /// </summary>
        public async void SelectCarLocation()
        {
            ParkingText = "Mein Parkplatz";
            LeftBoxButtonState = MapLocationImageType.CarLocation;
            LeftBoxButtonCommand = new Command(DoShowCarLocation);

            RightBoxButtonState = MapAddCarButtonImageType.RemoveCar;
            RightBoxButtonCommand = new Command(RemoveCar);

            RightMapButtonState = MapLocationImageType.UserLocation;
            RightMapButtonCommand = new Command(DoShowUserLocation);

            if(_carAddress == null)
            {
                try
                {
                    _carAddress = await _geocoder.GetAddressAsync(CarLocation);
                }
                catch {}
            }            
            if (LeftBoxButtonState == MapLocationImageType.CarLocation)
            {
                SetAddress(_carAddress);
            }
        }

        private Command _leftBoxButtonCommand;
        public Command LeftBoxButtonCommand
        {
            // Falls back to a show-user command if the binding reads this before any mode method
            // has assigned one.
            get { return _leftBoxButtonCommand ?? (_leftBoxButtonCommand = new Command(DoShowUserLocation)); }
            set { Set(ref _leftBoxButtonCommand, value); }
        }

        private void DoShowUserLocation()
        {
            // Does nothing until the geocoder has a user position, so the event never fires
            // without a location to show.
            if (CurrentLocation != null)
            {
                ShowUserLocationHandler.Invoke(this, EventArgs.Empty);
                SelectUserLocation();
            }
        }

        private Command _rightBoxButtonCommand;
        public Command RightBoxButtonCommand
        {
            get { return _rightBoxButtonCommand ?? (_rightBoxButtonCommand = new Command(DoAddCar)); }
            set { Set(ref _rightBoxButtonCommand, value); }
        }

        private void DoAddCar()
        {
            // A spot can be added only from a known user position. The address is copied with it,
            // so SelectCarLocation skips a second geocode.
            if (CurrentLocation != null)
            {                
                CarLocation = CurrentLocation;
                _carAddress = _currentAddress;
                // Persists the spot before switching to car mode, so the spot is stored even if
                // the mode change fails.
                AddCarLocationToStorage(CarLocation);
                SelectCarLocation();
            }
        }

        private void RemoveCar()
        {
            CarLocation = null;
            _carAddress = null;
            SelectUserLocation(); 
            // Removing both keys makes later reads return double.MinValue, which
            // GetStoredCarLocation treats as no spot.
            AddCarLocationToStorage(null);
        }

        /// <summary>
        /// A non-null location writes both coordinates through the setters, and null deletes both
        /// keys.
        /// </summary>
        private void AddCarLocationToStorage (Location location)
        {
            if (location != null)
            {
                CarLatitude = location.Latitude;
                CarLongitude = location.Longitude;
            }
            else
            {
                CrossSettings.Current.Remove(CarLatitudeKey);
                CrossSettings.Current.Remove(CarLongitudeKey);
            }
        }

        private Command _rightMapButtonCommand;
        public Command RightMapButtonCommand
        {
            get { return _rightMapButtonCommand ?? (_rightMapButtonCommand = new Command(DoShowUserLocation)); }
            set { Set(ref _rightMapButtonCommand, value); }
        }

        private void DoShowCarLocation()
        {
            // Without a stored car there is nothing to show, so the button does nothing.
            if (CarLocation != null)
            {
                ShowCarLocationHandler.Invoke(this, EventArgs.Empty);
                SelectCarLocation();                
            }
        }

        #endregion
    }
}
