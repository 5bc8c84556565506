/*
 * Shows a web page inside the app, with its title in the navigation bar. The left button closes
 * the view and the right one opens favorites. A menu action sheet either copies the current URL or
 * opens it in the external browser, after removing any user:password@ part. Landscape and the side
 * menu are turned off.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Newtonsoft.Json;
using NewsApp.Navigation;
using NewsApp.Resources;
using Plugin.Settings;
using Xamarin.Forms;

namespace NewsApp
{
    public class InAppWebInformationViewModel : InformationViewModel
    {
        /// <summary>
        /// May be null; copying the link is then skipped.
        /// </summary>
        private IClipboardService _clipboard;
        private UrlWebViewSource _source;
        private string _title;
        private ICommand _menuCommand;
        private double _listviewHeight;

        public InAppWebInformationViewModel(string title, string url, IClipboardService clipboard, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
        {
            Title = title;
            _clipboard = clipboard;
            Source = new UrlWebViewSource() { Url = url };

            NavigationBar.LeftButton.Image = EmbededImages.CloseButtonMask;
            NavigationBar.RightButton.Image = EmbededImages.FavoriteButtonMask;
            NavigationBar.ShowTitle();
            // With an AdMob banner active, 50 is taken off the height instead of 10. E.g. a block
            // height of 600 and a bar height of 44 give 600 - 88 - 50 = 462 with the banner, and
            // 502 without.
            if (App.Storage.AppSettings.AdMob.IsActive && App.Storage.AppSettings.AdMob.UseBanner)
            {
                ListviewHeight = PlatformSpecific.InformationBlockBounds.Height - PlatformSpecific.NavigationBarHeight*2 - 50;
            }
            else
            {
                ListviewHeight = PlatformSpecific.InformationBlockBounds.Height - PlatformSpecific.NavigationBarHeight * 2 - 10;
            }
        }

        public UrlWebViewSource Source
        {
            get { return _source; }
            set
            {
                Set(ref _source, value);
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                // When the navigation bar already shows this value, nothing changes, not even the
                // backing field, and no change notification is raised.
                if (NavigationBar.Title == value)
                {
                    return;
                }

                NavigationBar.Title = value;
                Set(ref _title, value);
            }
        }

        public override bool MenuEnabled
        {
            get { return false; }
        }

        public override bool IsSupportLandscape
        {
            get
            {
                return false;
            }
        }

        public double ListviewHeight
        {
            get { return _listviewHeight; }
            set
            {
                Set(ref _listviewHeight, value);
            }
        }

        public ICommand MenuCommand
        {
            get
            {
                // Created on first read and then reused.
                return _menuCommand ?? (_menuCommand = new DelegateCommand(DisplayBrowserActionSheet));
            }
        }

        private async void DisplayBrowserActionSheet()
        {
            var sheetResult = await MainPage.DisplayActionSheet(null, ApplicationLanguage.Cancel, null, ApplicationLanguage.OpenInSafari, ApplicationLanguage.CopyLink);
            // Null or empty means the sheet was dismissed without choosing an option.
            if (string.IsNullOrEmpty(sheetResult))
            {
                return;
            }

            // Matches URLs that carry user credentials before an @ sign.
            const string regexPattern = @"^(.+?//)(.+?):(.+?)@(.+)$";
            var currentUrl = Source.Url;
            if (Regex.Match(currentUrl, regexPattern).Success)
            {
                var scheme = currentUrl.Substring(0, currentUrl.IndexOf("://", StringComparison.Ordinal));
                var fixedUrl = currentUrl.Substring(currentUrl.IndexOf("@", StringComparison.Ordinal) + 1);
                currentUrl = scheme + "://" + fixedUrl;
            }
            if (sheetResult == ApplicationLanguage.CopyLink && _clipboard != null)
            {
                _clipboard.SetText(currentUrl);
            }
            if (sheetResult == ApplicationLanguage.OpenInSafari)
            {
                // Hands the URL to the platform through Device.OpenUri rather than loading it in
                // this view.
                Device.OpenUri(new Uri(currentUrl));
            }
        }

        public override long GetCurrentCategoryId()
        {
            // No category applies to this view, so it reports -1 instead of a real category id.
            return -1;
        }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }

        public override void NavigationBarRightButtonExecute()
        {
            // Opens favorites as a new information view on top of this one.
            NavigateToInformationView(CreateFavoritesViewModel());
        }
    }
}
