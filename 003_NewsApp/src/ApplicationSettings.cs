/*
 * Holds app-wide display and feature flags in static properties. `Init` copies them from a loaded
 * `Settings` object, so values read before `Init` are type defaults, except `ChatIsActive`, which
 * starts true.
 */
using NewsApp.Resources;

namespace NewsApp
{
    public static class ApplicationSettings
    {
        public static AppTheme AppTheme { get; set; }

        public static HomeScreenType HomeScreenType { get; set; }

        public static RelatedPostsStyle RelatedPostsStyle { get; set; }

        public static int HideSharing { get; set; }
        public static int HidePushHistory { get; set; }
        public static int HideDate { get; set; }
        public static int UseFeatureImageOriginalSize { get; set; }
        public static string Lang { get; set; }
        public static int ShowTextToSpeechInArticle { get; set; }
		public static int ShowOnboarding { get; set; }

		public static bool ChatIsActive { get; set; } = true;
		public static string Chat_Url { get; set; }

		/// <summary>
		/// Overwrites every property, including `ChatIsActive`. It loads the config again to build
		/// the chat address.
		/// </summary>
		public static void Init(Settings settings)
        {
            HomeScreenType = settings.HomeScreenType;
            AppTheme = settings.Theme;
            RelatedPostsStyle = settings.RelatedPostsStyle;
            HideDate = settings.HideDate;
            HideSharing = settings.HideSharing;
            HidePushHistory = settings.HidePushHistory;
            UseFeatureImageOriginalSize = settings.UseFeatureImageOriginalSize;
            Lang = settings.Lang;
            ShowTextToSpeechInArticle = settings.ShowTextToSpeechInArticle;
	        ShowOnboarding = settings.Showonboarding;

			ChatIsActive = settings.isChatActive;
			// The chat address is the configured site URL followed by the settings' chat path. If
			// the URL is null, string concatenation leaves only the path.
			Chat_Url = Config.Load ().Url + settings.Chat_Url;
		}
    }
}
