/*
 * Sign-in block of the "login" menu item: user name, password and the login button.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class LoginView : ContentView
    {
        public LoginView()
        {
            InitializeComponent();
        }
    }
}
