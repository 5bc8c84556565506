/*
 * Stores ad display settings on the device through Plugin.Settings: each property reads or writes
 * one stored key on every access and keeps nothing in the object, so all AdMob instances see the
 * same values. The constructor builds the key names, and an unset key reads back as false, an
 * empty string or -1, depending on the property.
 */
using Plugin.Settings;

namespace NewsApp
{
    /// <summary>
    /// AdMob settings
    /// </summary>
    public class AdMob
    {
        /// <summary>
        /// Key for use activity state
        /// </summary>
        private readonly string IsActiveKey;
        /// <summary>
        /// Key for using interstitial
        /// </summary>
        private readonly string UseInterstitialKey;
        /// <summary>
        /// Key for interstitial id
        /// </summary>
        private readonly string InterstitialIdKey;
        /// <summary>
        /// Key for interstitial interval
        /// </summary>
        private readonly string InterstitialIntervalKey;
        /// <summary>
        /// Key for using banner
        /// </summary>
        private readonly string UseBannerKey;
        /// <summary>
        /// Key for banner id
        /// </summary>
        private readonly string BannerIdKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdMob"/> class.
        /// </summary>
        public AdMob()
        {
            // Each key starts with the runtime type's full name, which keeps these entries apart
            // from other keys in the shared settings store; a subclass would get its own prefix
            // and so its own set of values.
            IsActiveKey = GetType().FullName + "IsActive";
            UseInterstitialKey = GetType().FullName + "UseInterstitial";
            InterstitialIdKey = GetType().FullName + "InterstitialId";
            InterstitialIntervalKey = GetType().FullName + "InterstitialInterval";
            UseBannerKey = GetType().FullName + "UseBanner";
            BannerIdKey = GetType().FullName + "BannerId";
        }

        /// <summary>
        /// There is no caching: the getter asks the store each time, and the setter writes at once,
        /// so a change made through one instance is visible through any other.
        /// </summary>
        public bool IsActive {
			get {
				return CrossSettings.Current.GetValueOrDefault(IsActiveKey, false);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue(IsActiveKey, value);
			}
		}
		/// <summary>
		/// An ad format is off until this is stored as true, whatever IsActive holds.
		/// </summary>
		public bool UseInterstitial {
			get {
				return CrossSettings.Current.GetValueOrDefault(UseInterstitialKey, false);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue(UseInterstitialKey, value);
			}
		}
		public string InterstitialId {
			get {
				return CrossSettings.Current.GetValueOrDefault(InterstitialIdKey, string.Empty);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue(InterstitialIdKey, value);
			}
		}
        /// <summary>
        /// Reads back -1 while nothing has been stored, so an unset interval stays distinct from
        /// any stored value of zero or more.
        /// </summary>
        public int InterstitialInterval {
			get {
				return CrossSettings.Current.GetValueOrDefault(InterstitialIntervalKey, -1);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue(InterstitialIntervalKey, value);
			}
		}
		public bool UseBanner {
			get {
				return CrossSettings.Current.GetValueOrDefault(UseBannerKey, false);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue(UseBannerKey, value);
			}
		}
		public string BannerId {
			get {
				return CrossSettings.Current.GetValueOrDefault(BannerIdKey, string.Empty);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue(BannerIdKey, value);
			}
		}
   }
}
