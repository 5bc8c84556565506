/*
 * Code-behind that loads the XAML layout of the test-drive view.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class TestDriveView : ContentView
    {
        public TestDriveView()
        {
            InitializeComponent();
        }
    }
}
