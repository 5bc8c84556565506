/*
 * Holds every UI text as a static property that pages read directly. Some texts start with
 * built-in defaults, some German and some English. The rest stay null until Init copies in the
 * texts from the server's LangArray. So Init must run before any screen shows a text that has no
 * default, or that screen gets null.
 */
using System.Reflection;
using Newtonsoft.Json;

namespace NewsApp.Resources
{
    public static class ApplicationLanguage
    {
        /// <summary>
        /// Being a const, this text is fixed and Init can never replace it.
        /// </summary>
        public const string PostNotExists = "Dieser Beitrag existiert nicht mehr.";

        /// <summary>
        /// No initializer, so this stays null until Init supplies a value.
        /// </summary>
        public static string Menu { get; set; }

        /// <summary>
        /// Built-in texts like these are shown until Init runs. Init overwrites any of them that
        /// LangArray also defines, even when the server value is empty.
        /// </summary>
        public static string ImageCopyrightPrefix { get; set; } = "© Foto:";
        public static string Done { get; set; } = "Fertig";
        public static string Edit { get; set; } = "Bearbeiten";
        public static string Skip { get; set; } = "Weiter";
        public static string Finish { get; set; } = "Beenden";
        public static string Your_Name { get; set; } = "Ihr Name";
        public static string Your_FirstName { get; set; } = "Ihr Vorname";
        public static string Firstname { get; set; } = "Vorname";
        public static string Your_Email { get; set; } = "Ihre E-Mail Adresse";
        public static string Tel { get; set; } = "Telefonnummer";
        public static string Your_Tel { get; set; } = "Ihre Telefonnummer";
        public static string Email { get; set; } = "E-Mail Adresse";
        /// <summary>
        /// The defaults mix German and English texts, so an app that never calls Init shows both
        /// languages.
        /// </summary>
        public static string Onboarding_FirstText { get; set; } = "Find the messaging settings in the main menu of your app.\n\nPlease visit";
        public static string Onboarding_LastText { get; set; } = "and select your favourite topics for push notification.";
        public static string Rate_App { get; set; } = "Rate our app";
        public static string Rate_App_Text { get; set; } = "If you enjoy using our app, would you mind taking a moment to rate it? Thanks for your support!";
        public static string Rate_App_Yes { get; set; } = "Rate it now";
        public static string Rate_App_No { get; set; } = "No thanks";
        public static string Rate_App_Later { get; set; } = "Remind me later";
        public static string Search_InputPlaceholder { get; set; }= "Search...";
        public static string Search_NoResultViewTitle { get; set; } = "No results found.";
        public static string Remarks { get; set; } = "Anmerkungen";
        public static string Vehicle { get; set; } = "Fahrzeug";
        public static string Orderlink_Description { get; set; } = "Bitte geben Sie Ihre E-Mail Adresse ein, um auf die exklusiven Inhalte Zugriff zu bekommen. Bitte prüfen Sie nach dem Absenden Ihren Posteingang.\n\nWissen Sie Ihren Code bereits? Dann geben Sie diesen direkt hier ein.";
        public static string Orderlink_Success { get; set; } = "Die exklusiven Inhalte wurden erfolgreich freigeschaltet.";
        public static string Orderlink_Failure { get; set; } = "Fehler: Bitte geben Sie entweder Ihre E-Mail Adresse oder Ihren Code ein.";
        public static string Orderlink_Overwrite { get; set; } = "Vorherige Inhalte können möglicherweise überschrieben werden."
          + "Dies ist der Fall, wenn Sie in der Vergangenheit bereits über einen Link oder Code die Inhalte in der App angepasst haben. Möchten Sie fortsetzen?";

        public static string Orderlink_Placeholder { get; set; } = "E-Mail oder Code";
        public static string Orderlink_Send { get; set; } = "Senden";

        public static string Onboarding_Head_Text { get; set; } = "Guten Tag";
        public static string Onboarding_Sub_Text { get; set; } = "Willkommen in der App der Beispielfirma. Hier finden Sie alle Infos zu unserem Veranstaltungsangebot.";
        public static string Password { get; set; } = "Passwort";
		public static string LoginPlaceholder { get; set; } = "Benutzername oder E-Mail-Adresse";
    	public static string Login { get; set; } = "Anmelden";


        /// <summary>
        /// From here on, none of the texts has a default. Each one depends entirely on Init.
        /// </summary>
        public static string Cancel { get; set; }

        public static string Finished { get; set; }

        public static string Comment { get; set; }

        public static string Comments { get; set; }

        public static string Name { get; set; }

        public static string Clock { get; set; }

        public static string Reply { get; set; }

        public static string Required { get; set; }

        public static string TheEmailAddressIsNotCorrect { get; set; }

        public static string PleaseEnterYourName { get; set; }

        public static string PleaseEnterYourComment { get; set; }

        public static string Tip { get; set; }

        public static string BookmarkedHeadline { get; set; }

        public static string BookmarkedPosts { get; set; }

        public static string RecentNotifications { get; set; }

        public static string BookmarksNotifications { get; set; }

        public static string Bookmarks { get; set; }

        public static string YouHaveNotBookmarkedAnyPostsYet { get; set; }

        public static string Today { get; set; }

        public static string Yesterday { get; set; }

        public static string TheDayBeforeYesterday { get; set; }

        public static string ThisWeek { get; set; }

        public static string LastWeek { get; set; }

        public static string TheWeekBeforeLast { get; set; }

        public static string LastMonth { get; set; }

        public static string ThisMonth { get; set; }

        public static string SecondLastMonth { get; set; }

        public static string BeforeTwoMonths { get; set; }

        public static string ThisYear { get; set; }

        public static string LastYear { get; set; }

        public static string OlderThanLastYear { get; set; }

        public static string NoSetUpEmailAccount { get; set; }

        public static string NoSetUpTwitterAccount { get; set; }

        public static string NoSetUpFacebookAccount { get; set; }

        public static string WhatsAppNotInstalled { get; set; }

        public static string ShareNow { get; set; }

        public static string CopyLink { get; set; }

        public static string OpenInSafari { get; set; }

        public static string AllDay { get; set; }

        public static string Tomorrow { get; set; }

        public static string TheDayAfterTomorrow { get; set; }

        public static string NextWeek { get; set; }

        public static string TheWeekAfterNext { get; set; }

        public static string NextMonth { get; set; }

        public static string OverTheNextMonth { get; set; }

        public static string OverTwoMonths { get; set; }

        public static string NextYear { get; set; }

        public static string LaterNextYear { get; set; }

        public static string From { get; set; }

        public static string To { get; set; }

        public static string ThereWasAnError { get; set; }

        public static string AddEventToCalendar { get; set; }

        public static string RemoveEventFromCalendar { get; set; }

        public static string TheEventHasBeenRemovedFromTheCalendar { get; set; }

        public static string TheEventWasAddedToTheCalendar { get; set; }

        public static string ThisMightInterestYouAsWell { get; set; }

        public static string NoEvents { get; set; }

        public static string Scanner_CancelButton { get; set; }

        public static string Scanner_FlashButton { get; set; }

        public static string TextToSpeech_Tip_FailToLoadLang { get; set; }

        public static string Onboarding_NewServerData { get; set; }

        public static string QR_Scanner_Error { get; set; }

        public static string Calender_Write_Error { get; set; }

        public static string Logout { get; set; }

        public static string DoCall_Error { get; set; }

        public static string SendMessage_Error { get; set; }

        public static string Sharing_Error { get; set; }


        public static void Init(LangArray langArray)
        {
            // GetRuntimeProperties returns every property of the LangArray type, including
            // inherited and non-public ones, and each of them is processed below.
            var props = langArray.GetType().GetRuntimeProperties();

            foreach (var prop in props)
            {
                // Every LangArray property must carry a JsonProperty attribute. Without one,
                // GetCustomAttribute returns null and reading PropertyName throws.
                var propName = prop.GetCustomAttribute<JsonPropertyAttribute>().PropertyName;
                // A non-string property yields null here and then takes its JSON key as its text.
                var value = prop.GetValue(langArray) as string;

                // An empty or missing server text falls back to the JSON key name, so the screen
                // shows the key instead of a blank. This also replaces any built-in default.
                value = string.IsNullOrEmpty(value) ? propName : value;
                // The lookup uses the C# property name, not the JSON key, so both classes must use
                // identical names. A LangArray property with no static counterpart gives null
                // here, and SetValue then throws.
                var staticProp = typeof(ApplicationLanguage).GetRuntimeProperty(prop.Name);
                // The target is null because these properties are static. The setting is global,
                // so every page sees the new text at once.
                staticProp.SetValue(null, value);
            }
        }
    }
}
