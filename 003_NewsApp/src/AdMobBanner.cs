/*
 * Bindable view carrying a banner id and two flags, with no layout or behaviour of its own. Each
 * CLR property reads and writes through its BindableProperty, so the values can be data-bound or
 * styled.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class AdMobBanner : ContentView
    {
        /// <summary>
        /// Defaults to null through default(string), so code reading BannerId must handle an unset
        /// id. The two flags below default to false.
        /// </summary>
        public static readonly BindableProperty BannerIdProperty =
            BindableProperty.Create<AdMobBanner, string>(p => p.BannerId, default(string));

        public static readonly BindableProperty AdMobIsActiveProperty =
            BindableProperty.Create<AdMobBanner, bool>(p => p.AdMobIsActive, false);

        public static readonly BindableProperty UseBannerProperty =
            BindableProperty.Create<AdMobBanner, bool>(p => p.UseBanner, false);

        public AdMobBanner()
        {
        }

        public string BannerId
        {
            get { return (string) GetValue(BannerIdProperty); }
            set { SetValue(BannerIdProperty, value); }
        }

        public bool AdMobIsActive
        {
            get { return (bool) GetValue(AdMobIsActiveProperty); }
            set { SetValue(AdMobIsActiveProperty, value); }
        }

        public bool UseBanner
        {
            get { return (bool) GetValue(UseBannerProperty); }
            set { SetValue(UseBannerProperty, value); }
        }
    }
}
