/*
 * Code-behind for a content view that only loads its XAML layout.
 */
using Xamarin.Forms;

using Plugin.Settings;
using Newtonsoft.Json;

namespace NewsApp
{
	public partial class RequestView : ContentView
	{
		public RequestView ()
		{
			InitializeComponent ();
		}
	}
}
