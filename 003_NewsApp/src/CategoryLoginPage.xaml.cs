/*
 * Password page for a protected category or article. DoLogin answers true once the password opened
 * the article, and false when the user cancels.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NewsApp
{
    public partial class CategoryLoginPage : ContentPage
    {
        private CategoryLoginPageViewModel _viewModel;

        public CategoryLoginPage(long articleID) : this()
        {
            _viewModel = new CategoryLoginPageViewModel(this, articleID);
            BindingContext = _viewModel;
            _loginButton.BackgroundColor = App.Config.LoginButtonColor;
        }

        public CategoryLoginPage()
        {
            InitializeComponent();
        }

        public Task<bool> DoLogin()
        {
            return _viewModel.LoginAsync();
        }
    }
}
