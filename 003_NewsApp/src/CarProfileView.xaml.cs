/*
 * Edit form of one vehicle: the car's fields, HU, first registration and next inspection dates,
 * save and (for an existing car among several) delete.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class CarProfileView : ContentView
    {
        public CarProfileView()
        {
            InitializeComponent();
        }
    }
}
