/*
 * Screen behind a "login" menu item: the user signs in to the site with user name and password
 * through ILoginService, as on the login page. On success the cached news are dropped and loaded
 * again with the new login cookie.
 */
using System;
using System.Windows.Input;
using NewsApp.Navigation;
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
    public class LoginViewModel : InformationViewModel
    {
        readonly long? _categoryId;
        readonly ILoginService _loginService = DependencyService.Get<ILoginService>();

        public LoginViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
        {
            _categoryId = categoryId;
            if (title != null)
            {
                NavigationBar.Title = title;
            }
            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
            NavigationBar.ShowTitle();

            LoginCommand = new DelegateCommand(DoLogin);
        }

        public override bool MenuEnabled
        {
            get { return false; }
        }

        public override bool IsSupportLandscape
        {
            get { return false; }
        }

        string _login;
        public string Login
        {
            get { return _login; }
            set { Set(ref _login, value); }
        }

        string _password;
        public string Password
        {
            get { return _password; }
            set { Set(ref _password, value); }
        }

        bool _isLoading;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { Set(ref _isLoading, value); }
        }

        public ICommand LoginCommand { get; set; }

        public override long GetCurrentCategoryId()
        {
            return _categoryId ?? -1;
        }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }

        /// <summary>
        /// Errors are told by their message, as in LoginPageViewModel: "NoPasscodeIsSet" still
        /// counts as a login, only without stored credentials.
        /// </summary>
        async void DoLogin()
        {
            if (IsLoading) return;
            IsLoading = true;

            if (!string.IsNullOrEmpty(Login))
            {
                Login = Login.Trim();
            }

            string error = null;
            try
            {
                await _loginService.Login(Login, Password, App.Config.Url, null);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            IsLoading = false;

            if (!string.IsNullOrEmpty(error) && !error.Contains("NoPasscodeIsSet"))
            {
                await MainPage.DisplayAlert(string.Empty, error, "Ok");
                return;
            }
            if (!string.IsNullOrEmpty(error))
            {
                await MainPage.DisplayAlert("Hinweis", "Die Logindaten werden nicht gespeichert, da Sie kein Gerätepasswort gesetzt haben. Somit müssen die Logindaten bei jeder Sitzung neu eingegeben werden.", "Ok");
            }
            // Listeners clear the cached news and reload them with the new cookie.
            MessagingCenter.Send<object>(this, "DeleteCacheAndReloadInformation");
        }
    }
}
