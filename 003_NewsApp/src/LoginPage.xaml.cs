/*
 * Login page whose view model runs login in two-field mode; DoLogin hands back a task that
 * completes once login succeeds.
 */
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
    public partial class LoginPage : ContentPage
    {
        private LoginPageViewModel _viewModel;
        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent creates _loginButton
        /// before it is styled.
        /// </summary>
        public LoginPage (string baseURL): this()
        {
            _viewModel = new LoginPageViewModel(baseURL, this, false);
            BindingContext = _viewModel;
            _loginButton.BackgroundColor = App.Config.LoginButtonColor;
        }

        public LoginPage()
        {
            InitializeComponent();
		}

        public System.Threading.Tasks.Task DoLogin()
        {
            return _viewModel.LoginAsync();
        }

    }
}
