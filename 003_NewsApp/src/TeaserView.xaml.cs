/*
 * Empty content view that adds no content, layout or bindings of its own.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public class TeaserView : ContentView
	{
		public TeaserView ()
		{
		}
	}
}
