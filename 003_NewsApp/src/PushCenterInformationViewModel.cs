/*
 * Backs a push-center page opened for an optional category. The side menu and landscape mode are
 * turned off, the left button becomes a back button, and each subscription toggle from the list is
 * passed on to `PushManager`.
 */
using System.Windows.Input;
using NewsApp.Navigation;
using NewsApp.Resources;

namespace NewsApp
{
    public class PushCenterInformationViewModel : InformationViewModel
    {
        long? _categoryId;
        public PushCenterInformationViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
        {
            _categoryId = categoryId;
            // A null title keeps whatever title the base view model set.
            if (title != null) NavigationBar.Title = title;
            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
            NavigationBar.ShowTitle();
            CategorySubscriptionChangedCommand = new DelegateCommand<PushSubscriptionChangedEventArgs>(OnCategorySubscriptionChanged);
        }

        public override bool MenuEnabled => false;

        public override bool IsSupportLandscape => false;

        public ICommand CategorySubscriptionChangedCommand { get; set; }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }

        /// <summary>
        /// With no category given, -1 is returned in place of an id.
        /// </summary>
        public override long GetCurrentCategoryId()
        {
            return _categoryId ?? -1;
        }

        /// <summary>
        /// Subscribes to the category when `IsSubscribed` is true, and unsubscribes otherwise.
        /// </summary>
        void OnCategorySubscriptionChanged(PushSubscriptionChangedEventArgs args)
        {
            if (args.IsSubscribed) {
                PushManager.SubscribeToCategory(args.CategoryId);
            } else {
                PushManager.UnsubscribeFromCategory(args.CategoryId);
            }
        }
    }
}
