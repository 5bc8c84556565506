/*
 * iOS side of the custom scroll view. The assembly attribute ties ScrollViewCustom to
 * ScrollCustomViewRenderer. The only behaviour it adds is ending text editing when a scroll
 * finishes decelerating.
 */
using Xamarin.Forms;
using UIKit;
using Foundation;
using CoreGraphics;
using NewsApp;
using NewsApp.Resources.PlatformSpecific;
using CoreImage;
using Rectangle = Xamarin.Forms.Rectangle;
using Point = CoreGraphics.CGPoint;
[assembly: Xamarin.Forms.ExportRenderer (typeof (ScrollViewCustom), typeof (ScrollCustomViewRenderer))]
namespace NewsApp
{
	public class ScrollCustomViewRenderer : Xamarin.Forms.Platform.iOS.ScrollViewRenderer
	{
		public override void LayoutSubviews ()
		{
			base.LayoutSubviews ();
		}

		public override void DecelerationEnded (UIScrollView scrollView)
		{
			// Passing false asks the first responder to resign without forcing it. This can
			// dismiss an open keyboard once scrolling stops, before the base handling runs.
			scrollView.EndEditing (false);
			base.DecelerationEnded (scrollView);
		}
	}

public class ScrollViewCustom : Xamarin.Forms.ScrollView
	{
		public override Rectangle Bounds
		{
			get
			{
				return base.Bounds;
			}
			set
			{
				base.Bounds = value;
			}
		}
	}
}
