/*
 * Gesture recognizer type that offers left and right swipe events to subscribers.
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
