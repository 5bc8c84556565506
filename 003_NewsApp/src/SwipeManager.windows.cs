/*
 * Windows declaration of the swipe recognizer, with left and right swipe events.
 */
using System;
using Xamarin.Forms;

namespace NewsApp
{
	public class DragGestureRecognizer : IGestureRecognizer
	{
		public event EventHandler SwipeLeft;
		public event EventHandler SwipeRight;
	}
}
