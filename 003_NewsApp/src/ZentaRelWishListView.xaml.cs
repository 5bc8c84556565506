/*
 * Code-behind whose constructor only loads the view's XAML layout.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class ZentaRelWishListView : ContentView
    {
        public ZentaRelWishListView()
        {
            InitializeComponent();
        }
    }
}
