/*
 * Builds a loading page: a running spinner above a "Please wait..." label and a smaller "Updating
 * data" label, centered in a vertical stack on a white grid.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public class ReloaDataPage : ContentPage
	{
		public ReloaDataPage ()
		{
			var _activity = new ActivityIndicator 
			{ 
				IsRunning = true 
			};

			var _title = new Label 
			{ 
				Text = "Please wait...", 
				XAlign = TextAlignment.Center,
				TextColor = Color.Black
			};

			var _subTitle = new Label
			{
				Text = "Updating data", 
				XAlign = TextAlignment.Center,
				FontSize = 12,
				TextColor = Color.Black
			};

			// The order of Children sets the top-to-bottom order: spinner, title, then subtitle.
			var _stackLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Children = { _activity, _title, _subTitle }
			};

			var resultLayout = new Grid
			{
				BackgroundColor = Color.White,
				Children = { _stackLayout }
			};

			Content = resultLayout;
		}	
	}
}
