/*
 * Creates the view and builds its declared content by calling InitializeComponent in the
 * constructor.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public partial class CarFinderView : ContentView
	{
		public CarFinderView()
		{
			this.InitializeComponent();
		}
	}
}
