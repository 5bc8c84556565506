/*
 * Code-behind for the events view; its constructor loads the XAML layout.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class EventsView : ContentView
    {
        public EventsView()
        {
            InitializeComponent();
        }
    }
}
