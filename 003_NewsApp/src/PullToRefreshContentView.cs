/*
 * A content view that exposes IsRefreshing, RefreshCommand and Color as bindable properties, with
 * defaults of false, null and black. This class only stores them; nothing in it reads them. It
 * measures as its content does, or as a fixed 100 by 100 when it has no content.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class PullToRefreshContentView : ContentView
    {
        public static readonly BindableProperty IsRefreshingProperty = BindableProperty.Create<PullToRefreshContentView, bool>(p => p.IsRefreshing, false);
        public static readonly BindableProperty RefreshCommandProperty = BindableProperty.Create<PullToRefreshContentView, Command>(p => p.RefreshCommand, null);
        public static readonly BindableProperty ColorProperty = BindableProperty.Create<PullToRefreshContentView, Color>(p => p.Color, Color.Black);

        public bool IsRefreshing
        {
            get { return (bool)GetValue(IsRefreshingProperty); }
            set { SetValue(IsRefreshingProperty, value); }
        }

        public Command RefreshCommand
        {
            get { return (Command)GetValue(RefreshCommandProperty); }
            set { SetValue(RefreshCommandProperty, value); }
        }

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        protected override SizeRequest OnSizeRequest(double widthConstraint, double heightConstraint)
        {
            if (Content == null)
            {
                return new SizeRequest(new Size(100, 100));
            }

            // Passes the constraints straight through, so the view adds no size of its own around
            // its child.
            return Content.GetSizeRequest(widthConstraint, heightConstraint);
        }
    }
}
