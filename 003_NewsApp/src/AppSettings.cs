/*
 * Persists per-device app settings through `CrossSettings`. Each property reads or writes the
 * platform settings store on every access rather than caching a value. Keys are the class's full
 * type name plus a suffix, so they stay distinct from other entries in the shared store. `AdMob`
 * is a plain in-memory object and is not saved here.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace NewsApp
{
    public class AppSettings
    {
        readonly string BackendUrlKey;
        readonly string UuidKey;
        readonly string CommentsEnabledKey;
        readonly string ShowRelatedPostsKey;
        readonly string ResetPushKey;
        readonly string OnboardingShownKey;
        readonly string FirstLoadKey;

        public AppSettings()
        {
            // The prefix comes from `GetType()`, so a subclass instance would read and write under
            // its own type name rather than this class's.
            BackendUrlKey = this.GetType().FullName + "BackendUrl";
            UuidKey = this.GetType().FullName + "Uuid";
            CommentsEnabledKey = this.GetType().FullName + "CommentsEnabled";
            ShowRelatedPostsKey = this.GetType().FullName + "ShowRelatedPosts";
            ResetPushKey = this.GetType().FullName + "ResetPush";
            OnboardingShownKey = this.GetType().FullName + "OnboardingShown";
            FirstLoadKey = this.GetType().FullName + "FirstLoad";

            AdMob = new AdMob();
        }

        public string BackendUrl
        {
            // An unset address reads as an empty string, never null.
            get { return CrossSettings.Current.GetValueOrDefault(BackendUrlKey, string.Empty); }
            set { CrossSettings.Current.AddOrUpdateValue(BackendUrlKey, value); }
        }

        public string Uuid
        {
            get { return CrossSettings.Current.GetValueOrDefault(UuidKey, string.Empty); }
            set { CrossSettings.Current.AddOrUpdateValue(UuidKey, value); }
        }

        public bool CommentsEnabled
        {
            get { return CrossSettings.Current.GetValueOrDefault(CommentsEnabledKey, false); }
            set { CrossSettings.Current.AddOrUpdateValue(CommentsEnabledKey, value); }
        }

        public bool ShowRelatedPosts
        {
            get { return CrossSettings.Current.GetValueOrDefault(ShowRelatedPostsKey, false); }
            set { CrossSettings.Current.AddOrUpdateValue(ShowRelatedPostsKey, value); }
        }

        public bool NotResetPush
        {
            // Stored under the `ResetPush` key and false until it is first written.
            get { return CrossSettings.Current.GetValueOrDefault(ResetPushKey, false); }
            set { CrossSettings.Current.AddOrUpdateValue(ResetPushKey, value); }
        }

        public bool OnboardingShown
        {
            get { return CrossSettings.Current.GetValueOrDefault(OnboardingShownKey, false); }
            set { CrossSettings.Current.AddOrUpdateValue(OnboardingShownKey, value); }
        }

        public bool FirstLoad
        {
            // Unlike the other flags this defaults to true, so it reads true until something
            // explicitly stores false.
            get { return CrossSettings.Current.GetValueOrDefault(FirstLoadKey, true); }
            set { CrossSettings.Current.AddOrUpdateValue(FirstLoadKey, value); }
        }

        public AdMob AdMob { get; set; }
    }
}
