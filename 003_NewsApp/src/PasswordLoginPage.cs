/*
 * Login page whose baseURL constructor builds the view model that DoLogin relies on; the
 * parameterless constructor only loads the layout.
 */
using Xamarin.Forms;
using System.Threading.Tasks;

namespace NewsApp
{
	public partial class PasswordLoginPage : ContentPage
	{

		private LoginPageViewModel _viewModel;

		public PasswordLoginPage (string baseURL) : this ()
		{
			_viewModel = new LoginPageViewModel (baseURL, this, true);
			BindingContext = _viewModel;

			_loginButton.BackgroundColor = App.Config.LoginButtonColor;
		}

		public PasswordLoginPage ()
		{
			InitializeComponent ();
		}

		public Task DoLogin ()
		{
			return _viewModel.LoginAsync ();
		}
	}
}
