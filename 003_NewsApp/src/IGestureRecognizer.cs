/*
 * Contract for types that expose left and right swipe events.
 */
using System;
using Xamarin.Forms;

namespace NewsApp
{
	public interface IGestureRecognizer
	{
		event EventHandler SwipeLeft;

		event EventHandler SwipeRight;
	}
}
