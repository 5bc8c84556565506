/*
 * View model for the detail screen of one social post. The constructor picks the FaceBook
 * category, sets back and favorites buttons and the category title, reports a screen view under
 * the post's web address, and copies the post's fields into plain properties. The left button goes
 * back and the right one opens favorites.
 */
using System;
using System.Windows.Input;
using System.Linq;
using Xamarin.Forms;

namespace NewsApp
{
	public class FacebookItemInformationViewModel : InformationViewModel
	{
		private readonly long _categoryId;
		public FacebookItemInformationViewModel (FacebookItem item, Settings settings, Categories categories, InformationPage mainPage, NewsApp.Navigation.ApplicationNavigation navigation) 
			: base (settings, categories, mainPage, navigation)
		{
			// First throws if no category has type FaceBook.
			_categoryId = _categories.ItemsDictionary.First((c) => c.Value.Type == ItemType.FaceBook).Key;
			NavigationBar.LeftButton.Image = NewsApp.Resources.EmbededImages.BackButtonMask;
			NavigationBar.RightButton.Image = NewsApp.Resources.EmbededImages.FavoriteButtonMask;
			SetCategoryNameToNavigationTitle (_categoryId);
			NavigationBar.ShowTitle ();

			// Spaces are stripped from the author name. For example, Id "123_456" with name "My
			// Page" gives .../MyPage/posts/456. Id must contain an underscore, or id[1] throws.
			var name = item.From != null ? item.From.Name.Replace(" ", string.Empty) : string.Empty;
			var id = item.Id.Split ('_');
			var url = string.Format("https://www.facebook.com/{0}/posts/{1}", name, id[1]);
			DependencyService.Get<IGoogleAnalyticsService> ().TrackScreen (url);
			LoadData (item);		
		}

		public override bool IsSupportLandscape {
			get {
				return false;
			}
		}

		public override bool MenuEnabled {
			get {
				return false;
			}
		}

		public string Image {
			get;
			set;
		}

		public bool IsNoImage {
			get;
			set;
		}

		public string Date {
			get;
			set;
		}

		public string Title {
			get;
			set;
		}

		public string Text {
			get;
			set;
		}

		private void LoadData(FacebookItem item)
		{
			Title = item.Caption;
			Date = DateUtils.FormatDateAndTime (item.CreatedTime);
			Text = item.Message;
			// Image stays null when Picture is null or empty; otherwise the unescaped address
			// becomes Image.
			IsNoImage = string.IsNullOrEmpty (item.Picture);
			if(!IsNoImage)
			{
				LoadImage(System.Uri.UnescapeDataString(item.Picture));
			}
		}

		private void LoadImage(string url)
		{
			Image = url;
		}
			
		public override long GetCurrentCategoryId()
		{
			return _categoryId;
		}

		public override void NavigationBarLeftButtonExecute ()
		{
			NavigateBack();
		}

		public override async void NavigationBarRightButtonExecute ()
		{
			await NavigateToInformationView(CreateFavoritesViewModel());
		}		
	}
}
