/*
 * Code-behind for the change-URL page, which only loads its XAML.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class ChangeUrlPage : ContentPage
    {
        public ChangeUrlPage()
        {
            InitializeComponent();
        }
    }
}
