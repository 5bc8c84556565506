/*
 * View model for a titled list of map locations. The constructor sets up the navigation bar and
 * starts LoadData, which hands DataLoaded to a cache-and-network request. DataLoaded then rebuilds
 * Items on the main thread from the locations that have both coordinates. Each item gets a command
 * that opens the article for its first linked post.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using System.Collections.Generic;

namespace NewsApp
{
	public class LocationsInformationViewModel : InformationViewModel
	{
		private List<LocationItemViewModel> _items;

		public LocationsInformationViewModel (string title, Settings settings, Categories categories, InformationPage mainPage, NewsApp.Navigation.ApplicationNavigation navigation)
			: base (settings, categories, mainPage, navigation) 
		{
			NavigationBar.LeftButton.Image = NewsApp.Resources.EmbededImages.BackButtonMask;
			NavigationBar.RightButton.Image = NewsApp.Resources.EmbededImages.FavoriteButtonMask;
			NavigationBar.Title = title;
			NavigationBar.ShowTitle ();

			LoadData ();
		}
			
		public override bool MenuEnabled {
			get {
				return false;
			}
		}

		public override bool IsSupportLandscape {
			get {
				return false;
			}
		}
			
		public List<LocationItemViewModel> Items {
			get 
			{ 
				return _items; 
			}
			set 
			{ 
				Set (ref _items, value); 
			}
		}
			
		private async void LoadData() 
		{
			var request = new LocationRequest (DataLoaded);
			await NewsApp.App.Api.LoadFromCacheAndNetwork(request);
		}

		/// <summary>
		/// Each call overwrites the title and replaces Items as a whole; these UI-bound values are
		/// set on the main thread.
		/// </summary>
		private void DataLoaded(Locations locations) 
		{
			Device.BeginInvokeOnMainThread (() => 
				{
					NavigationBar.Title = locations.Title;

					// Locations missing latitude or longitude are dropped; Select is deferred, so
					// the view models are built once, when ToList runs.
					var items = locations.Items
						.Where((item) => item.Latitude.HasValue && item.Longitude.HasValue)
						.Select((item) => 
							{
								var viewModel = new LocationItemViewModel()
								{
									Title = item.Title, 
									Latitude = item.Latitude, 
									Longitude = item.Longitude,
										Address = item.Address,
										PinType = item.PinType,
									ClickCommand = new DelegateCommand(async () => 
													{
														// Only the first linked post is used; with no posts,
														// the click does nothing.
														var post = item.Posts.FirstOrDefault();
														if (post == null)	{
															return;
														}

														var postId = post.post_id;
														var cateogryId = post.cat_id;
														var viewModel1 = CreateArticleViewModel(postId, cateogryId);
														await NavigateToInformationView (viewModel1);

														// Navigation is awaited first, so the article view
														// is shown before its data loads.
														await viewModel1.LoadData(false);
													})
								};


							return viewModel;
						});

					  Items = items.ToList();
			});
		}
			
		public override long GetCurrentCategoryId()
		{
			return -1;
		}

		public override void NavigationBarLeftButtonExecute ()
		{
			NavigateBack ();			
		}

		public override async void NavigationBarRightButtonExecute ()
		{
			await NavigateToInformationView(CreateFavoritesViewModel());
		}		
	}
}
