/*
 * Android renderer, registered for DragGestureRecognizer through the assembly attribute. Its
 * constructor and its element-change and dispose overrides only defer to VisualElementRenderer.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using NewsApp;

[assembly: Xamarin.Forms.ExportRenderer (typeof (DragGestureRecognizer), typeof (DragGestureRecognizerRenderer))]
namespace NewsApp
{
	public class DragGestureRecognizerRenderer : Xamarin.Forms.Platform.Android.VisualElementRenderer<DragGestureRecognizer>
	{
		public DragGestureRecognizerRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<DragGestureRecognizer> e)
		{
			base.OnElementChanged(e);
		}

		protected override void Dispose(bool disposing) {

			base.Dispose(disposing);
		}
	}
}
