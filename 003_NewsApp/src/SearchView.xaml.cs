/*
 * Search screen: the filter bar, the free-text input, the filter rows (a SearchListView whose
 * Command takes the row index), the text input or select list of an opened row, and the result
 * tiles or the no-result text.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class SearchView : ContentView
    {
        public SearchView()
        {
            InitializeComponent();
        }
    }
}
