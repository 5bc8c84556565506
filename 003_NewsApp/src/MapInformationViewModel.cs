/*
 * Holds the state for a map location screen, keeping its location info and optional category id.
 * The title comes from that category's name when an id is given, and from the passed title
 * otherwise. The left button goes back and the right button opens favorites. The screen has no
 * menu and stays in portrait.
 */
using NewsApp.Navigation;
using NewsApp.Resources;
using System;

namespace NewsApp
{
    public class MapInformationViewModel: InformationViewModel
    {
        /// <summary>
        /// Null when the screen is not tied to a category; GetCurrentCategoryId then reports -1.
        /// </summary>
        readonly long? _categoryId;

        public LocationInfo LocationInfo
        {
            get;
            set;
        }

        public MapInformationViewModel(LocationInfo locationInfo, long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
        {
            LocationInfo = locationInfo;
            _categoryId = categoryId;
            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;

            NavigationBar.RightButton.Image = EmbededImages.FavoriteButtonMask;
            // The category name takes precedence, so the title argument is ignored whenever
            // categoryId has a value.
            if (categoryId != null)
            {
                SetCategoryNameToNavigationTitle(categoryId.Value);
            }
            else
            {
                NavigationBar.Title = title;
            }
            NavigationBar.ShowTitle();
        }

        public override bool MenuEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool IsSupportLandscape
        {
            get { return false; }
        }

        public override long GetCurrentCategoryId()
        {
            // -1 stands for "no category", for example when the map was opened with a null
            // categoryId.
            return _categoryId != null ? _categoryId.Value : -1;
        }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }

        /// <summary>
        /// async void, so an exception thrown while navigating to favorites is not returned to the
        /// caller that invoked the button.
        /// </summary>
        public override async void NavigationBarRightButtonExecute()
        {
            await NavigateToInformationView(CreateFavoritesViewModel());
        }
    }
}
