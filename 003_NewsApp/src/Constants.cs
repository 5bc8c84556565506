/*
 * Holds shared string constants: a cookie key, several event or message names whose value equals
 * their own name, a user-agent string value and chat request-type labels. Code that compares
 * against these texts depends on them exactly, so editing one changes every such match.
 */
namespace NewsApp
{
    public static class Constants
    {
        public const string UserAuthorityCookieKey = "wordpress_logged_in";

        public const string ReloadInformation = "ReloadInformation";

        public const string DeleteCacheAndReloadInformation = "DeleteCacheAndReloadInformation";

        public const string LogoutAndReload = "LogoutAndReload";

        public const string StopPlayVideoEvent = "StopPlayVideoEvent";

        public const string ShowMainPageEvent = "ShowMainPageEvent";

        public const string UserAgentString_Addon = "InAppBrowser";

        public const string ChatType_FABbutton = "Chat";

        public const string ChatType_ServiceRequest = "Terminanfrage";

        public const string ChatType_TestDrive = "Probefahrt";

        public const string ChatType_VehicleRequest = "Anfrage";
    }
}
