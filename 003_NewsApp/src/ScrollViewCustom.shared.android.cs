/*
 * Android side of the custom scroll view. The assembly attribute registers
 * ScrollCustomViewRenderer as the renderer for every ScrollViewCustom element. Both classes add no
 * behaviour: the constructors and the Bounds accessors only pass through to their base types.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using NewsApp;
using Rectangle = Xamarin.Forms.Rectangle;

[assembly: Xamarin.Forms.ExportRenderer (typeof (ScrollViewCustom), typeof (ScrollCustomViewRenderer))]
namespace NewsApp
{
	public class  ScrollCustomViewRenderer : Xamarin.Forms.Platform.Android.ScrollViewRenderer
	{
	 	/// <summary>
	 	/// These overloads match the base renderer's constructors, so each way of creating the base
	 	/// renderer also works for this one.
	 	/// </summary>
	 	public ScrollCustomViewRenderer ()
           : base ()
         {
        }
         public ScrollCustomViewRenderer (Context context) 
         	: base(context)
         {        
         }
         public ScrollCustomViewRenderer (Context context, IAttributeSet attrs) 
         	: base(context, attrs)
         {          
         }

	}
	public class ScrollViewCustom : Xamarin.Forms.ScrollView
	{
		/// <summary>
		/// Bounds is a plain pass-through, so layout works as it does in ScrollView.
		/// </summary>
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
