using Xamarin.Forms;

namespace NewsApp
{
	/// <summary>
	/// An empty content view with no members beyond its default constructor.
	/// </summary>
	public class LocationsView : ContentView
	{
		public LocationsView ()
		{
		}
	}
}
