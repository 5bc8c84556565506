/*
 * Bookmarks and push history: the section buttons switch the view model's Mode, and the view shows
 * the Favorites list or the Pushes list to match, one NotificationsCellView per row.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class FavoritesView : ContentView
    {
        public FavoritesView()
        {
            InitializeComponent();
        }
    }
}
