/*
 * Wraps one saved favourite or push-history entry for display in a list cell, with `IsFavorited`
 * and `IsRead` raising change notifications through `Set` from `ViewModelBase`. Image size, cell
 * variant and padding are computed on each read from the device screen width and the backend's
 * `favorite_theme` option, so `App._backendSettings` and `App.DeviceAppInfo` must already be
 * loaded before a cell binds. `DummyFavoriteAndPushHistoryItemViewModel` exists only to reach the
 * protected parameterless constructor.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace NewsApp
{
    public class FavoriteAndPushHistoryItemViewModel : ViewModelBase
    {
        int width;
        int height;
        string imgURL;
        bool isSmallCell;
        bool isLargeCell;
        Thickness padding;

        /// <summary>
        /// `isPush` tells whether the entry comes from push history rather than favourites.
        /// </summary>
        public FavoriteAndPushHistoryItemViewModel(bool isPush)
        {
            IsPush = isPush;
        }
        protected FavoriteAndPushHistoryItemViewModel()
        {
        }

        bool _isFavorited;
        public bool IsFavorited
        {
            get { return _isFavorited; }
            set { Set(ref _isFavorited, value); }
        }

        public long Id { get; set; }

        public long? CategoryId { get; set; }

        public string Title { get; set; }

        public string Date { get; set; }

        public string ImageURL
        {
            get
            {
                return imgURL;
            }
            // A null or empty URL is replaced with the backend's default favourite image, so the
            // getter returns that default, which may itself be empty, when the item has no
            // picture.
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    imgURL = App._backendSettings.Options.favorite_default_img;
                }
                else
                {
                    imgURL = value;
                }
            }
        }

        public int ImageWidth
        {
            // Half the screen width minus 4, in whole numbers: a screen width of 360 gives 180 - 4
            // = 176.
            get
            {
                this.width = App.DeviceAppInfo.ScreenWidth / 2 - 4;
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }
        public int ImageHeight
        {
            // Height keeps the width's 4:3 proportion minus 20, using integer division: width 176
            // gives 176 / 4 = 44, times 3 is 132, minus 20 is 112.
            get
            {
                this.width = App.DeviceAppInfo.ScreenWidth / 2 - 4;
                this.height = this.width / 4 * 3 - 20;
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }

        public string Text { get; set; }

        public DateTime? DateTime { get; set; }

        bool _isRead = false;
        public bool IsRead
        {
            get { return _isRead; }
            set { Set(ref _isRead, value); }
        }

        public bool IsSmallCell
        {
            // Theme 3 selects the large cell layout, and every other theme value selects the small
            // one, so this is always the opposite of `IsLargeCell`.
            get
            {
                if (App._backendSettings.Options.favorite_theme == 3)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                Set(ref this.isSmallCell, value);
            }
        }

        public bool IsLargeCell
        {
            get
            {
                if (App._backendSettings.Options.favorite_theme == 3)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                Set(ref this.isLargeCell, value);
            }
        }

        public Thickness Padding
        {
            // Large cells (theme 3) get a 4-unit left inset, and small cells get 10.
            get
            {
                if (App._backendSettings.Options.favorite_theme == 3)
                {
                    return new Thickness(4, 0, 0, 0);
                }
                else
                {
                    return new Thickness(10, 0, 0, 0);
                }
            }
            set
            {
                Set(ref this.padding, value);
            }
        }

        public bool IsPush { get; set; }

        public ItemType ItemType { get; set; }

        public ICommand OpenCommand { get; set; }

        public ICommand FavoriteCommand { get; set; }
    }

    public class DummyFavoriteAndPushHistoryItemViewModel : FavoriteAndPushHistoryItemViewModel
    {
        public DummyFavoriteAndPushHistoryItemViewModel()
        {
        }
    }
}
