/*
 * Bare content view with no content, layout or bindings of its own.
 */
using Xamarin.Forms;
using NewsApp.Resources;

namespace NewsApp
{
	public class TilesView : ContentView
	{
		public TilesView ()
		{
		}
	}
}
