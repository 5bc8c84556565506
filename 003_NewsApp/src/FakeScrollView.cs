/*
 * Empty class with a parameterless constructor; Point and Rectangle alias Xamarin.Forms types.
 */
using Point = Xamarin.Forms.Point;
using Rectangle = Xamarin.Forms.Rectangle;

namespace NewsApp
{
	public class FakeScrollView
	{
		public FakeScrollView ()
		{
		}
	}
}
