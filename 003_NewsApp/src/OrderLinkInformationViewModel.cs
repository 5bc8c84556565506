/*
 * Lets the user enter either an email address or a code, and turns a code into a stored profile
 * and a login. Send checks the text against an email pattern: a match asks the API to send a link
 * to that address, and anything else is taken as the code. Confirm uses Hash directly. LoadProfile
 * stores a profile carrying the code, asking first before replacing an existing code, then
 * requests the profile with ProfileLoaded and ProfileNotLoaded as callbacks. ProfileLoaded picks
 * credentials and calls DoLogin, which completes the task handed out by LoginAsync. IsLoading
 * makes both commands ignore taps while work runs.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using ModernHttpClient;
using Newtonsoft.Json;
using NewsApp;
using NewsApp.Navigation;
using Plugin.Settings.Abstractions;
using Xamarin.Forms;

namespace NewsApp
{
	public class OrderLinkInformationViewModel : InformationViewModel
	{
		/// <summary>
		/// The category id is only kept so that GetCurrentCategoryId can return it.
		/// </summary>
		public OrderLinkInformationViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation) : base(settings, categories, mainPage, navigation)
		{
			NavigationBar.Title = title;
			SendCommand = new DelegateCommand(buttonClicked); 
			ConfirmCommand = new DelegateCommand(hashCommand);
			NavigationBar.LeftButton.Image = Resources.EmbededImages.BackButtonMask;
			NavigationBar.ShowTitle();
			_categoryId = categoryId;
			Placeholder = Resources.ApplicationLanguage.Orderlink_Placeholder;
			Send = Resources.ApplicationLanguage.Orderlink_Send;
		}
		public ICommand SendCommand { get; set; }
		public ICommand ConfirmCommand { get; set; }
		/// <summary>
		/// Leaves a 20-unit margin, so a screen width of 360 gives 340.
		/// </summary>
		public int ScreenWidth { get { return App.DeviceAppInfo.ScreenWidth - 20; } }
		private bool _isLoading;
		/// <summary>
		/// Both command handlers return at once while this is true, so repeated taps start nothing
		/// new.
		/// </summary>
		public bool IsLoading
		{ get{ return _isLoading; }
			set
			{
				Set(ref _isLoading, value);
		    }
		}

		private string _email;
		public string EMail
		{
			get { return _email; }
			set
			{
				Set(ref _email, value);
			}
		}

		private string _hash;
		public string Hash
		{
			get { return _hash; }
			set
			{
				Set(ref _hash, value);
			}
		}

		private string _placeholder;
		public string Placeholder
		{
			get { return _placeholder; }
			set
			{
				Set(ref _placeholder, value);
			}
		}

		private string _send;
		public string Send
		{
			get { return _send; }
			set
			{
				Set(ref _send, value);
			}
		}

		public string Description { get { return NewsApp.Resources.ApplicationLanguage.Orderlink_Description; } }

		protected virtual void buttonClicked()
		{
			if (IsLoading) return;
			if (String.IsNullOrEmpty(EMail)) return; 
			if (!checkEmail(EMail))
			{
				Hash = EMail;
				LoadProfile();
			}
			else
			{
				OrderHash();
			}
			IsLoading = true;
		}

		async void OrderHash()
		{
			// The API call runs on a worker thread. Alerts go to the last page on the navigation
			// stack, which is the page currently shown.
			Profile profile = await Task.Run(() => App.Api.OrderLinkForEmail(EMail));
			int CurrentItemIndex = App.Current.MainPage.Navigation.NavigationStack.Count - 1;
			var currPage = App.Current.MainPage.Navigation.NavigationStack[CurrentItemIndex];
			if (profile != null)
			{
				// The server message is shown when present, otherwise the message of the returned
				// error.
				if(!String.IsNullOrEmpty(profile.Message))
					await currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, profile.Message, "OK");
				else
				await currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, profile.Error.Message, "OK");
				IsLoading = false;
			}
			else
			{
				// A null profile is shown as a generic error, and the alert and the reset run on
				// the main thread.
				Device.BeginInvokeOnMainThread(() =>
				{
					currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, Resources.ApplicationLanguage.ThereWasAnError, "OK");
					IsLoading = false;
				});
			}
		}

		/// <summary>
		/// Skips the email check and loads the profile with Hash as it is bound.
		/// </summary>
		protected virtual void hashCommand()
		{
			if (IsLoading) return;
			IsLoading = true;
			LoadProfile();
		}

		async void LoadProfile()
		{
			int CurrentItemIndex = App.Current.MainPage.Navigation.NavigationStack.Count - 1;
			var currPage = App.Current.MainPage.Navigation.NavigationStack[CurrentItemIndex];
			if (!String.IsNullOrEmpty(Hash))
			{
				Profile _local = App.Storage.profileStorage.profile;
				// If a code is already stored, the user must confirm. On yes, the stored profile
				// is replaced by a new one that holds only the new code and a single default
				// vehicle (Default 1, CarId 0), and it is loaded from the network only.
				if (_local != null && !string.IsNullOrEmpty(_local.Hash))
				{
                    bool answerWasYes = await currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, Resources.ApplicationLanguage.Orderlink_Overwrite, "Ja", "Nein");
                    if (answerWasYes)
					{
						Profile _updatedProfile = new Profile();
						_updatedProfile.Hash = Hash;
						var _defaultVehicle = new Vehicle();
						_defaultVehicle.Default = 1;
						_defaultVehicle.CarId = 0;
						var _defaultListOfVehicles = new List<Vehicle>();
						_defaultListOfVehicles.Add(_defaultVehicle);
						_updatedProfile.Vehicles = _defaultListOfVehicles;
						App.Storage.profileStorage.profile = _updatedProfile;
						await Task.Run(() => App.Api.LoadFromNetwork(new ProfileRequest(ProfileLoaded, ProfileNotLoaded)));
					}
					else
					{
						IsLoading = false;
					}
				}
				else
				{
					// Here no code is stored yet. An existing profile keeps its other data, a
					// missing one is created with the default vehicle, and loading may use the
					// cache as well as the network.
					if (_local == null)
					{
						_local = new Profile();
						var _defaultVehicle = new Vehicle();
						_defaultVehicle.Default = 1;
						_defaultVehicle.CarId = 0;
						var _defaultListOfVehicles = new List<Vehicle>();
						_defaultListOfVehicles.Add(_defaultVehicle);
						_local.Vehicles = _defaultListOfVehicles;
					}
					// A stored profile without a code gets the entered one too.
					_local.Hash = Hash;
					App.Storage.profileStorage.profile = _local;
					await Task.Run(() => App.Api.LoadFromCacheAndNetwork(new ProfileRequest(ProfileLoaded, ProfileNotLoaded)));
				}
			}
			else
			{
				// An empty code shows the failure text and ends the loading state.
				await currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, Resources.ApplicationLanguage.Orderlink_Failure, "OK");
				IsLoading = false;
			}
		}

		void ProfileLoaded(Profile _profile)
		{
			// The callback may arrive off the UI thread, so all state changes and alerts are moved
			// to the main thread.
			Device.BeginInvokeOnMainThread(() =>
			{
				if (_profile.usertype == UserType.employeeIntern && string.IsNullOrEmpty(_profile.Username) && string.IsNullOrEmpty(_profile.Password))
				{
					App.userLogin = _profile.Username;
					App.userPassword = _profile.Password;
				}
				Profile oldProfile = App.Storage.profileStorage.profile;
				App.Storage.profileStorage.profile = _profile;
				IsLoading = false;

				// A stored login overrides the profile. An internal employee profile with both
				// username and password is saved to the login store and takes precedence over it.
				if (DependencyService.Get<ILoginStoreService>().LoginExists())
				{
					App.userLogin = DependencyService.Get<ILoginStoreService>().GetUserName();
					App.userPassword = DependencyService.Get<ILoginStoreService>().GetPassword();
					
				}
				if (_profile.usertype == UserType.employeeIntern && !string.IsNullOrEmpty(_profile.Username) && !string.IsNullOrEmpty(_profile.Password))
				{
					DependencyService.Get<ILoginStoreService>().SaveLogin(_profile.Username, _profile.Password);
					App.userLogin = _profile.Username;
					App.userPassword = _profile.Password;
				}
				// DoLogin reads the credentials set just above from App.userLogin and
				// App.userPassword.
				this.DoLogin();
			});
		}

		void ProfileNotLoaded(Error _error)
		{
			int CurrentItemIndex = App.Current.MainPage.Navigation.NavigationStack.Count - 1;
			var currPage = App.Current.MainPage.Navigation.NavigationStack[CurrentItemIndex];
			Device.BeginInvokeOnMainThread(() =>
			{
				currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, _error.Message, "OK");
				IsLoading = false;
			});
		}

		async void DoLogin()
		{
			ILoginService loginService = DependencyService.Get<ILoginService>();
			// Without both a username and a password, no login is tried and _taskSource is left
			// untouched.
			if (!string.IsNullOrEmpty(App.userLogin) && !String.IsNullOrEmpty(App.userPassword))
			{
				// A task obtained earlier from LoginAsync is kept, so this call completes it.
				_taskSource = _taskSource ?? new TaskCompletionSource<bool>();

				int CurrentItemIndex = App.Current.MainPage.Navigation.NavigationStack.Count - 1;
				var currPage = App.Current.MainPage.Navigation.NavigationStack[CurrentItemIndex];

				string error = null;
				try
				{
					// Any exception thrown while starting or awaiting the login is kept as its
					// message, and an empty message counts as success.
					var request = loginService.Login(App.userLogin, App.userPassword, App.Config.Url);
					await request;
				}
				catch (Exception e)
				{
					error = e.Message;
				}
				if (string.IsNullOrEmpty(error))
				{
					IsLoading = false;
					await currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, Resources.ApplicationLanguage.Orderlink_Success, "OK");
					// Tells subscribers to clear cached information and reload it after a
					// successful login.
					MessagingCenter.Send<object>(this, "DeleteCacheAndReloadInformation");
					_taskSource.TrySetResult(true);
				}
				else
				{
					// A "NoPasscodeIsSet" error shows the raw exception text, and any other error
					// shows the generic text. Both still complete the task with true.
					if (error.Contains("NoPasscodeIsSet"))
					{
						await currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, error, "OK");
						_taskSource.TrySetResult(true);
						IsLoading = false;

					}
					else
					{
						await currPage.DisplayAlert(Resources.ApplicationLanguage.Tip, Resources.ApplicationLanguage.ThereWasAnError, "OK");
						_taskSource.TrySetResult(true);
						IsLoading = false;
					}
				}
			}
		}

		private TaskCompletionSource<bool> _taskSource;
		/// <summary>
		/// Each call replaces the source, so only the newest returned task is completed by DoLogin.
		/// </summary>
		public Task LoginAsync()
		{
			_taskSource = new TaskCompletionSource<bool>();
			return _taskSource.Task;
		}

		long? _categoryId;
		public override bool IsSupportLandscape
		{
			get { return false; }
		}

		public override bool MenuEnabled
		{
			get { return false; }
		}
		public override void NavigationBarLeftButtonExecute()
		{
			NavigateBack();
		}
		/// <summary>
		/// The right bar button opens the favorites information view.
		/// </summary>
		public async override void NavigationBarRightButtonExecute()
		{
			await NavigateToInformationView(CreateFavoritesViewModel());
		}

		public override long GetCurrentCategoryId()
		{
			// A missing category maps to -1, and 5 stays 5.
			return _categoryId == null ? -1 : (long)_categoryId;
		}

		public bool checkEmail( string email)
		{
			return( Regex.IsMatch( email, @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?" ));
		}
	}
}
