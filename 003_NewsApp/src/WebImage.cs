/*
 * Image subclass that exposes two bindable properties, ImageUrl and CollapseIfEmpty, so that
 * markup and bindings can set them. This class only stores their values.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public class WebImage : Image
	{
		/// <summary>
		/// ImageUrl defaults to null and CollapseIfEmpty defaults to false.
		/// </summary>
		public static readonly BindableProperty ImageUrlProperty = BindableProperty.Create<WebImage, string>(p => p.ImageUrl, null);
		public static readonly BindableProperty CollapseIfEmptyProperty = BindableProperty.Create<WebImage, bool>(p => p.CollapseIfEmpty, false);

		public WebImage ()
		{
		}

		public string ImageUrl {
			get { return (string)GetValue (ImageUrlProperty); }
			set { SetValue (ImageUrlProperty, value); }
		}

		public bool CollapseIfEmpty {
			get { return (bool)GetValue (CollapseIfEmptyProperty); }
			set { SetValue (CollapseIfEmptyProperty, value); }
		}
	}
}
