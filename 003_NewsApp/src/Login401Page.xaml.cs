/*
 * Sign-in page for a site that answers 401: user name and password, as on LoginPage. DoLogin
 * completes only after a successful login.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NewsApp
{
    public partial class Login401Page : ContentPage
    {
        private LoginPageViewModel _viewModel;

        public Login401Page(string baseUrl) : this()
        {
            _viewModel = new LoginPageViewModel(baseUrl, this, false);
            BindingContext = _viewModel;
            _loginButton.BackgroundColor = App.Config.LoginButtonColor;
        }

        public Login401Page()
        {
            InitializeComponent();
        }

        public Task DoLogin()
        {
            return _viewModel.LoginAsync();
        }
    }
}
