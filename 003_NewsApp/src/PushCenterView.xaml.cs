/*
 * Code-behind for the push-center view, which only loads its XAML.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class PushCenterView : ContentView
    {
        public PushCenterView()
        {
            InitializeComponent();
        }
    }
}
