/*
 * Splash page: the start-screen image fills the page and a running white activity indicator is
 * centred over it.
 */
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
    public class StartPage:ContentPage
    {
        public StartPage()
        {
            Image image = new Image
            {
                Source = EmbededImages.StartScreen,
                Aspect = Aspect.AspectFill,
            };

            var startingGrid = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new ActivityIndicator
                    {
                        IsRunning = true,
                        Color = Color.White
                    }
                }
            };

            var gridView = new ContentView
            {
                Content = startingGrid
            };

            var absLayout = new AbsoluteLayout();
            // Proportional bounds (0,0,1,1) with AbsoluteLayoutFlags.All stretch each child over
            // the whole page. The image is added first, so the indicator layer is drawn above it.
            absLayout.Children.Add(image, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            absLayout.Children.Add(gridView, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            Content = absLayout;
        }
    }
}
