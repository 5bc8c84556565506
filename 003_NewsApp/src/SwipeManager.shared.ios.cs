/*
 * iOS renderer, registered for DragGestureRecognizer, built on ViewRenderer with a UIView native
 * view. Its OnElementChanged only calls the base implementation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using CoreGraphics;
using UIKit;
using NewsApp;

[assembly: Xamarin.Forms.ExportRenderer (typeof (DragGestureRecognizer), typeof (DragGestureRecognizerRenderer))]
namespace NewsApp
{
	public class DragGestureRecognizerRenderer : ViewRenderer<DragGestureRecognizer, UIView>
	{
		public DragGestureRecognizerRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<DragGestureRecognizer> e)
		{
			base.OnElementChanged(e);
		}
	}
}
