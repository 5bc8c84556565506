/*
 * Holds the state for a browse screen with an optional category id and a back button. It has no
 * menu and stays in portrait.
 */
using NewsApp.Resources;
namespace NewsApp
{
    public class BrowseInformationViewModel : InformationViewModel
    {
        readonly long? _categoryId;

        public BrowseInformationViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, Navigation.ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
        {
            this._categoryId = categoryId;
            // A null title keeps whatever title NavigationBar already had, because the category
            // name is never looked up here.
            if (title != null)
            {
                NavigationBar.Title = title;
            }
            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
            NavigationBar.ShowTitle();
        }

        public override bool MenuEnabled
        {
            get{ return false; }
        }

        public override bool IsSupportLandscape
        {
            get { return false; }
        }

        public override long GetCurrentCategoryId()
        {
            // -1 is reported when the screen was opened without a category.
            return _categoryId != null ? _categoryId.Value : -1;
        }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }
    }
}
