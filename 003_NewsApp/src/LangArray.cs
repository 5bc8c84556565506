/*
 * The UI texts of the settings reply ("lang_array"). ApplicationLanguage.Init copies each property into
 * the static text of the same name, so every property here carries its JSON key, which is the same
 * name; these are the texts that have no built-in default.
 */
using Newtonsoft.Json;

namespace NewsApp
{
    /// <summary>
    /// Holds only auto-implemented string properties and no logic, so every text arrives just as
    /// Json.NET reads it: a key missing from the reply, or sent as JSON null, leaves its property
    /// null, while an empty string stays empty.
    /// </summary>
    public class LangArray
    {
        /// <summary>
        /// Every property names its key in the attribute, so a property can be renamed without
        /// changing what is read; Json.NET tries an exact key match first and then one that ignores
        /// case, so "menu" in a reply would still fill Menu.
        /// </summary>
        [JsonProperty("Menu")]
        public string Menu { get; set; }

        [JsonProperty("Cancel")]
        public string Cancel { get; set; }

        [JsonProperty("Finished")]
        public string Finished { get; set; }

        /// <summary>
        /// A key sent as a JSON number or boolean is stored as its text form, while one sent as an
        /// object or array makes deserialization throw.
        /// </summary>
        [JsonProperty("Comment")]
        public string Comment { get; set; }

        [JsonProperty("Comments")]
        public string Comments { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("Clock")]
        public string Clock { get; set; }

        [JsonProperty("Reply")]
        public string Reply { get; set; }

        [JsonProperty("Required")]
        public string Required { get; set; }

        /// <summary>
        /// Like every text here, these are stored exactly as the reply sends them; this class
        /// parses no placeholders and checks no content.
        /// </summary>
        [JsonProperty("TheEmailAddressIsNotCorrect")]
        public string TheEmailAddressIsNotCorrect { get; set; }

        [JsonProperty("PleaseEnterYourName")]
        public string PleaseEnterYourName { get; set; }

        [JsonProperty("PleaseEnterYourComment")]
        public string PleaseEnterYourComment { get; set; }

        [JsonProperty("Tip")]
        public string Tip { get; set; }

        [JsonProperty("BookmarkedHeadline")]
        public string BookmarkedHeadline { get; set; }

        [JsonProperty("BookmarkedPosts")]
        public string BookmarkedPosts { get; set; }

        [JsonProperty("RecentNotifications")]
        public string RecentNotifications { get; set; }

        [JsonProperty("BookmarksNotifications")]
        public string BookmarksNotifications { get; set; }

        [JsonProperty("Bookmarks")]
        public string Bookmarks { get; set; }

        [JsonProperty("YouHaveNotBookmarkedAnyPostsYet")]
        public string YouHaveNotBookmarkedAnyPostsYet { get; set; }

        /// <summary>
        /// The order of properties here has no effect on reading, because Json.NET matches by key,
        /// so the reply may send its keys in any order.
        /// </summary>
        [JsonProperty("Today")]
        public string Today { get; set; }

        [JsonProperty("Yesterday")]
        public string Yesterday { get; set; }

        [JsonProperty("TheDayBeforeYesterday")]
        public string TheDayBeforeYesterday { get; set; }

        [JsonProperty("ThisWeek")]
        public string ThisWeek { get; set; }

        [JsonProperty("LastWeek")]
        public string LastWeek { get; set; }

        [JsonProperty("TheWeekBeforeLast")]
        public string TheWeekBeforeLast { get; set; }

        [JsonProperty("LastMonth")]
        public string LastMonth { get; set; }

        [JsonProperty("ThisMonth")]
        public string ThisMonth { get; set; }

        [JsonProperty("SecondLastMonth")]
        public string SecondLastMonth { get; set; }

        [JsonProperty("BeforeTwoMonths")]
        public string BeforeTwoMonths { get; set; }

        [JsonProperty("ThisYear")]
        public string ThisYear { get; set; }

        [JsonProperty("LastYear")]
        public string LastYear { get; set; }

        [JsonProperty("OlderThanLastYear")]
        public string OlderThanLastYear { get; set; }

        [JsonProperty("NoSetUpEmailAccount")]
        public string NoSetUpEmailAccount { get; set; }

        [JsonProperty("NoSetUpTwitterAccount")]
        public string NoSetUpTwitterAccount { get; set; }

        [JsonProperty("NoSetUpFacebookAccount")]
        public string NoSetUpFacebookAccount { get; set; }

        [JsonProperty("WhatsAppNotInstalled")]
        public string WhatsAppNotInstalled { get; set; }

        [JsonProperty("ShareNow")]
        public string ShareNow { get; set; }

        [JsonProperty("CopyLink")]
        public string CopyLink { get; set; }

        [JsonProperty("OpenInSafari")]
        public string OpenInSafari { get; set; }

        [JsonProperty("AllDay")]
        public string AllDay { get; set; }

        [JsonProperty("Tomorrow")]
        public string Tomorrow { get; set; }

        [JsonProperty("TheDayAfterTomorrow")]
        public string TheDayAfterTomorrow { get; set; }

        [JsonProperty("NextWeek")]
        public string NextWeek { get; set; }

        [JsonProperty("TheWeekAfterNext")]
        public string TheWeekAfterNext { get; set; }

        [JsonProperty("NextMonth")]
        public string NextMonth { get; set; }

        [JsonProperty("OverTheNextMonth")]
        public string OverTheNextMonth { get; set; }

        [JsonProperty("OverTwoMonths")]
        public string OverTwoMonths { get; set; }

        [JsonProperty("NextYear")]
        public string NextYear { get; set; }

        [JsonProperty("LaterNextYear")]
        public string LaterNextYear { get; set; }

        [JsonProperty("From")]
        public string From { get; set; }

        [JsonProperty("To")]
        public string To { get; set; }

        [JsonProperty("ThereWasAnError")]
        public string ThereWasAnError { get; set; }

        [JsonProperty("AddEventToCalendar")]
        public string AddEventToCalendar { get; set; }

        [JsonProperty("RemoveEventFromCalendar")]
        public string RemoveEventFromCalendar { get; set; }

        [JsonProperty("TheEventHasBeenRemovedFromTheCalendar")]
        public string TheEventHasBeenRemovedFromTheCalendar { get; set; }

        [JsonProperty("TheEventWasAddedToTheCalendar")]
        public string TheEventWasAddedToTheCalendar { get; set; }

        [JsonProperty("ThisMightInterestYouAsWell")]
        public string ThisMightInterestYouAsWell { get; set; }

        [JsonProperty("NoEvents")]
        public string NoEvents { get; set; }

        /// <summary>
        /// Underscores are part of these keys: the attribute is read literally with no naming
        /// convention, so the reply must send Scanner_CancelButton and the keys below in this form,
        /// letter case aside.
        /// </summary>
        [JsonProperty("Scanner_CancelButton")]
        public string Scanner_CancelButton { get; set; }

        [JsonProperty("Scanner_FlashButton")]
        public string Scanner_FlashButton { get; set; }

        [JsonProperty("TextToSpeech_Tip_FailToLoadLang")]
        public string TextToSpeech_Tip_FailToLoadLang { get; set; }

        [JsonProperty("Onboarding_NewServerData")]
        public string Onboarding_NewServerData { get; set; }

        [JsonProperty("QR_Scanner_Error")]
        public string QR_Scanner_Error { get; set; }

        /// <summary>
        /// The key is matched exactly as it is spelled here; a reply that spells it any other way,
        /// apart from letter case, leaves this property null.
        /// </summary>
        [JsonProperty("Calender_Write_Error")]
        public string Calender_Write_Error { get; set; }

        [JsonProperty("Logout")]
        public string Logout { get; set; }

        [JsonProperty("DoCall_Error")]
        public string DoCall_Error { get; set; }

        [JsonProperty("SendMessage_Error")]
        public string SendMessage_Error { get; set; }

        /// <summary>
        /// Under Json.NET's default settings a reply key with no property here is ignored, so a new
        /// text is only read once it has its own string property and JsonProperty attribute.
        /// </summary>
        [JsonProperty("Sharing_Error")]
        public string Sharing_Error { get; set; }
    }
}
