/*
 * Windows FakeScrollView: an empty class that implements the empty FakeScrollViewAbstract
 * interface.
 */
using Windows.Foundation;
using NewsApp.Resources.PlatformSpecific;
using Windows.UI.Input;
using Point = Windows.Foundation.Point;
using Color = Xamarin.Forms.Color;
using Rectangle = Xamarin.Forms.Rectangle;

namespace NewsApp
{
	public class FakeScrollView : FakeScrollViewAbstract
	{
	}
}
