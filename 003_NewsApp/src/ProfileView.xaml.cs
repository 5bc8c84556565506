/*
 * Code-behind for the profile view; it only loads its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NewsApp
{
    public partial class ProfileView : ContentView
    {
        public ProfileView()
        {
			InitializeComponent();
        }
    }
}
