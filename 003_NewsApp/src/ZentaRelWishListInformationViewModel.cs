/*
 * Shows a list of wish-list entries passed in by the caller and reports the one the user picks.
 * The constructor copies the given list into an observable collection for binding. The Select
 * command stores a pick, sends it through MessagingCenter and navigates back, while OnItemTapped
 * stores it and raises Done without navigating. The left bar button also sends the current
 * selection, which may be null, under the same message before going back.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using NewsApp.Helpers;
using NewsApp.Resources;
using System.Collections.ObjectModel;

using System.Windows.Input;
using Plugin.Settings.Abstractions;

namespace NewsApp
{
    public class ZentaRelWishListInformationViewModel : InformationViewModel
    {
        long? _categoryId;

        /// <summary>
        /// Starts with an empty handler, so raising it needs no null check.
        /// </summary>
        public event Action<ZentaRelWishListInformationViewModel, ZentaRelWishList> Done = (vm, item) => { };

        /// <summary>
        /// titleList is never set in this class, so it stays null unless set from outside.
        /// </summary>
        ObservableCollection<String> _titleList;
        ObservableCollection<ZentaRelWishList> _wishList;

        int _selectedIndex;
        ZentaRelWishList _selectedItem;

        Command<ZentaRelWishList> selectCmd;



        public ZentaRelWishListInformationViewModel(long? categoryId, string title, Settings settings, Categories categories, InformationPage mainPage, Navigation.ApplicationNavigation navigation, List<ZentaRelWishList> zentaRelList)
            : base(settings, categories, mainPage, navigation)
        {
            _categoryId = categoryId;
            // The collection exists before the loop fills it; a null zentaRelList throws in the
            // foreach.
            wishList = new ObservableCollection<ZentaRelWishList>();
            // OnRowNavigation is empty here; subclasses can override it to act on a row id.
            SelectRowCommand = new DelegateCommand<int>(OnRowNavigation);

            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;

            NavigationBar.Title = title;
            NavigationBar.ShowTitle();

            foreach (var item in zentaRelList)
            {
                wishList.Add(item);
            }
        }

        public ObservableCollection<string> titleList
        {
            get
            {
                return _titleList;
            }
            set
            {
                Set<ObservableCollection<string>>(ref _titleList, value, "titleList");
            }
        }

        public ObservableCollection<ZentaRelWishList> wishList
        {
            get
            {
                return _wishList;
            }
            set
            {
                Set<ObservableCollection<ZentaRelWishList>>(ref _wishList, value, "wishList");

            }
        }

        public int selectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                Set<int>(ref _selectedIndex, value, "selectedIndex");
            }
        }

        public ZentaRelWishList selectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {

                Set<ZentaRelWishList>(ref _selectedItem, value, "selectedItem");
            }
        }

        public Command<ZentaRelWishList> Select
        {
            get
            {
                // Created on first read and reused on later reads.
                selectCmd = selectCmd ?? new Command<ZentaRelWishList>((s => { didSelectItem(s); }));

                return selectCmd;
            }
        }

        public ICommand SelectRowCommand
        {
            get;
            set;
        }

        protected virtual void OnRowNavigation(int rowId)
        {

        }

        private void didSelectItem(ZentaRelWishList item)
        {
            selectedItem = item;

            // The choice goes out by the message "ZentaRelAppointmentSelected" before going back;
            // listeners subscribe under this exact name and argument type.
            MessagingCenter.Send<object, ZentaRelWishList>(this, "ZentaRelAppointmentSelected", selectedItem);
            NavigateBack();

        }

        public void OnItemTapped(object o, ItemTappedEventArgs e)
        {
            // as yields null when the tapped item is not a ZentaRelWishList, and Done then
            // receives null.
            selectedItem = e.Item as ZentaRelWishList;

            Done(this, selectedItem);
        }

        public override void NavigationBarLeftButtonExecute()
        {
            // Going back also publishes the selection, which is null if nothing was picked.
            MessagingCenter.Send<object, ZentaRelWishList>(this, "ZentaRelAppointmentSelected", selectedItem);
            NavigateBack();
        }

        public override async void NavigationBarRightButtonExecute()
        {
            // Opens the view built by CreateFavoritesViewModel and waits for the navigation.
            await NavigateToInformationView(CreateFavoritesViewModel());
        }

        public override long GetCurrentCategoryId()
        {
            // A null category id becomes -1.
            return _categoryId == null ? -1 : _categoryId.Value;
        }

        public override bool IsSupportLandscape
        {
            get
            {
                return false;
            }
        }

        public override bool MenuEnabled
        {
            get { return false; }
        }

    }
}
