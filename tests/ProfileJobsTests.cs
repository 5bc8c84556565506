/*
 * Drives the profile, car and dealer-request screens through the shared AppHarness, which starts
 * the app, taps and types by the labels in its screen text and returns that text after each step.
 * The tests check three things: the returned screen text, the backend's data in _app.Site
 * (profiles, appointments, outbox), and JNIEnv.Calls, the log of native calls where the chat
 * composer and logged events show up. A test notes JNIEnv.Calls.Count before an action so that
 * only calls made by that action are checked. Site values that a test changes are put back in
 * finally blocks, because later tests read the same site data.
 */
using System.Linq;
using System.Text.Json.Nodes;
using Android.Runtime;
using Xunit;

namespace NewsApp.Tests
{
    /// <summary>
    /// The profile and dealer jobs from the Host's start, through the app's screens.
    /// </summary>
    [Collection("App")]
    public class ProfileJobsTests
    {
        /// <summary>
        /// Must equal the "hash" of exactly one profile in _app.Site.Profiles, or the Single
        /// lookups in the service-request test throw.
        /// </summary>
        const string AnnaCode = "5f2b51ca2fdc5baa31ec02e002f69aec";
        /// <summary>
        /// Given by xUnit through the constructor; the tests treat its site data as shared and
        /// restore what they change.
        /// </summary>
        readonly AppHarness _app;

        public ProfileJobsTests(AppHarness app)
        {
            _app = app;
        }

        /// <summary>
        /// Menu items can only be reached once the side menu is open, so both taps are needed; the
        /// text returned is the screen of the chosen item.
        /// </summary>
        string Open(string menuItem)
        {
            _app.Tap("Button: menu");
            return _app.Tap("Menu: " + menuItem);
        }

        /// <summary>Starts the app and redeems Anna Huber's code, which loads her profile and car.</summary>
        void StartAsAnna()
        {
            _app.Start();
            Open("Exklusive Inhalte");
            _app.Type("Entry (E-Mail oder Code)", AnnaCode);
            _app.Tap("Button: Senden");
            // Leaves the code page so that the caller's next Open starts from a screen with the
            // menu button.
            _app.Tap("Button: back");
        }

        /// <summary>The text the chat's composer was opened with since the given call count.</summary>
        static string Composer(int since) =>
            JNIEnv.Calls.Skip(since).Last(c => c.Method == "displayMessageComposer").ToString();

        [Fact]
        public void ProfileIsSavedComesBackOnTheNextStartAndAWrongEmailIsRefused()
        {
            _app.Start();
            Open("Meine Daten");
            // Fields are named by the start of their label: "Picker (Bitte wählen" stands for the
            // full "Picker (Bitte wählen, Herr, Frau)" that is checked after the restart.
            _app.Type("Picker (Bitte wählen", "Frau");
            _app.Type("Entry (Ihr Name)", "Berger");
            _app.Type("Entry (Ihr Vorname)", "Sabine");
            _app.Type("Entry (Ihre E-Mail", "sabine.berger@example.org");
            _app.Type("Picker (Autohaus", "Autohaus Beispiel Straubing");
            // Marks the call log so that the Intercom check below sees only the calls made by the
            // save.
            var since = JNIEnv.Calls.Count;
            Assert.Contains("Änderungen wurden gespeichert", _app.Tap("Button: Speichern"));
            var saved = _app.Site.Profiles.Single(p => (string)p["mail"] == "sabine.berger@example.org");
            // The chosen branch is stored by its id: Straubing is saved as locationid "2", the
            // same id the test-drive event logs.
            Assert.Equal("2", (string)saved["locationid"]);
            // Saving also passes the name to the chat with first name and last name joined, so
            // Sabine + Berger gives "Sabine Berger".
            Assert.Contains(JNIEnv.Calls.Skip(since), c => c.ToString().Contains("Intercom.updateUser({name=\"Sabine Berger\""));

            // keepSettings: true restarts the app with its stored settings, so the fields checked
            // below must come from what was saved.
            _app.Start(keepSettings: true);
            var screen = Open("Meine Daten");
            Assert.Contains("Entry (Ihr Name): Berger", screen);
            Assert.Contains("Picker (Bitte wählen, Herr, Frau): Frau", screen);
            Assert.Contains("Straubing): Autohaus Beispiel Straubing", screen);

            // An address without "@" is refused with an error message.
            _app.Type("Entry (Ihre E-Mail", "sabine.berger(at)example");
            Assert.Contains("Es gab ein Problem beim Speichern", _app.Tap("Button: Speichern"));
            // saved is the live site profile, so this shows that the refused save left the stored
            // mail unchanged.
            Assert.Equal("sabine.berger@example.org", (string)saved["mail"]);
        }

        [Fact]
        public void CarsOfTheProfileAreAddedEditedAndDeleted()
        {
            _app.Start();
            Open("Meine Daten");
            _app.Type("Entry (Ihr Name)", "Berger");
            // Each car's nickname comes from the plate after its fifth character: "R-SB
            // 100".Substring(5) is "100", so the cars are named "Auto 100" and "Auto 200".
            foreach (var plate in new[] { "R-SB 100", "R-SB 200" })
            {
                _app.Tap("Fahrzeug hinzufügen");
                _app.Type("Entry (Spitzname)", "Auto " + plate.Substring(5));
                _app.Type("Entry (Kennzeichen)", plate);
                Assert.Contains("Änderungen wurden gespeichert", _app.Tap("Button: Speichern"));
                // OK closes the confirmation and back returns to the profile screen, where the
                // next "Fahrzeug hinzufügen" is found.
                _app.Tap("OK");
                _app.Tap("Button: back");
            }
            // The profile is found by a plate because this test gives no email; "== true" also
            // skips profiles whose vehicles are missing, where the ?. gives null.
            var profile = _app.Site.Profiles.Single(p => p["vehicles"]?.AsArray().Any(v => (string)v["licenseplate"] == "R-SB 100") == true);
            Assert.Equal(2, profile["vehicles"].AsArray().Count);

            // Car buttons are labelled "nickname - plate".
            _app.Tap("Button: Auto 100 - R-SB 100");
            _app.Type("Entry (Kilometerstand)", "12500");
            _app.Tap("Button: Speichern");
            _app.Tap("OK");
            _app.Tap("Button: back");
            // Index 0 is the car added first; mileage is compared as a string.
            Assert.Equal("12500", (string)profile["vehicles"][0]["mileage"]);

            _app.Tap("Button: Auto 200 - R-SB 200");
            // The delete reports success on its own, before the profile itself is saved.
            Assert.Contains("Fahrzeug wurde erfolgreich gelöscht", _app.Tap("Button: Löschen"));
            var screen = _app.Tap("OK");
            Assert.Contains("Button: Auto 100 - R-SB 100", screen);
            Assert.DoesNotContain("R-SB 200", screen);
            // profile is the live site object, so the deleted car is already gone from its array.
            Assert.Single(profile["vehicles"].AsArray());
            // Saving the profile after a delete keeps its other fields, as the name check shows.
            Assert.Contains("Änderungen wurden gespeichert", _app.Tap("Button: Speichern"));
            Assert.Equal("Berger", (string)profile["name"]);
        }

        /// <summary>Runs the steps with one value of the site's data replaced for a while.</summary>
        static void WithSiteValue(JsonNode owner, string key, JsonNode value, System.Action steps)
        {
            // Keeps the current node, which may be null, so that the finally can put it back.
            var kept = owner[key];
            owner[key] = value;
            try
            {
                steps();
            }
            finally
            {
                // Runs even when an assertion inside steps throws, so a failing test does not
                // leave the changed value behind for later tests.
                owner[key] = kept;
            }
        }

        /// <summary>Runs the steps with the dealer's branches taken away for a while.</summary>
        void WithoutBranches(System.Action steps) =>
            WithSiteValue(_app.Site.Dealer["dealerinfo"], "locations", new JsonArray(), steps);

        [Fact]
        public void ServiceRequestEndsInTheChatsPrefilledMessage()
        {
            // Anna's locationid is cleared only while she signs in; the form below still expects
            // Autohaus Beispiel Regensburg in the branch picker.
            WithSiteValue(_app.Site.Profiles.Single(p => (string)p["hash"] == AnnaCode), "locationid", null, StartAsAnna);
            var screen = Open("Serviceanfrage");
            Assert.Contains("Picker (Inspektion, Reifenwechsel, Unfallschaden, Sonstiges)", screen);
            // The mileage is filled in from the car that comes with the profile.
            Assert.Contains("Entry (Kilometerstand): 48200", screen);
            Assert.Contains("Straubing): Autohaus Beispiel Regensburg", screen);
            _app.Type("Picker (Inspektion", "Reifenwechsel");
            _app.Type("Time:", "09:15");
            var since = JNIEnv.Calls.Count;
            _app.Tap("Button: Anfrage senden");
            // The request is for the next day; "d.M.yyyy" writes day and month without leading
            // zeros, as the message does.
            var tomorrow = System.DateTime.Now.AddDays(1).ToString("d.M.yyyy");
            Assert.Equal("io/intercom/android/sdk/Intercom.displayMessageComposer(\"Ich hätte gerne einen Termin am " + tomorrow + " 09:15 zu folgendem Thema: Reifenwechsel\")", Composer(since));
            // The logged event carries the plate of the profile's car.
            Assert.Contains(JNIEnv.Calls.Skip(since), c => c.Method == "logEvent" && c.ToString().Contains("licenseplate=\"R-AH 482\""));

            // With the dealer's branch list emptied, the request is still sent and the event
            // carries an empty locationpostid.
            WithoutBranches(() =>
            {
                // Starts again inside the block so that the app loads the dealer data without
                // branches.
                StartAsAnna();
                Open("Serviceanfrage");
                since = JNIEnv.Calls.Count;
                _app.Tap("Button: Anfrage senden");
                Assert.Contains(JNIEnv.Calls.Skip(since), c => c.Method == "logEvent" && c.ToString().Contains("locationpostid=\"\""));
            });
        }

        [Fact]
        public void WorkshopAppointmentIsChosenFromTheWishListAndBooked()
        {
            StartAsAnna();
            Open("Werkstatttermin online");
            _app.Type("Picker (Inspektion", "Ölwechsel");
            // Opens the appointment page, titled "Termin wählen", which lists one row per branch.
            var screen = _app.Tap("Button: Bitte wählen");
            Assert.Contains("Title: Termin wählen", screen);
            Assert.Contains("Row: Autohaus Beispiel Regensburg", screen);
            screen = _app.Tap("Uhr");
            // The chosen slot shows as a short weekday, a two-digit day.month.year and "08:00
            // Uhr".
            Assert.Matches(@"Button: \w+\., \d\d\.\d\d\.\d\d, 08:00 Uhr", screen);
            screen = _app.Tap("Button: Anfrage senden");
            Assert.Matches(@"Ihr Termin am \d\d\.\d\d\.\d{4} um 08:00 Uhr bei Autohaus Beispiel Regensburg ist gebucht\.", screen);
            // The booking reaches the site's appointments with the job code OP-OIL for the chosen
            // Ölwechsel and the car's plate.
            Assert.Contains(_app.Site.Appointments, a => (string)a["jobTypeCode"] == "OP-OIL" && (string)a["license"] == "R-AH 482");

            WithoutBranches(() =>
            {
                StartAsAnna();
                Open("Werkstatttermin online");
                screen = _app.Tap("Button: Bitte wählen");
                Assert.Contains("Title: Termin wählen", screen);
                // With no branches the page still opens, but it has no rows.
                Assert.DoesNotContain("Row:", screen);
            });
        }

        [Fact]
        public void TestDriveRequestEndsInTheChatsPrefilledMessage()
        {
            StartAsAnna();
            Open("Probefahrt");
            _app.Type("Entry (Fahrzeugmodell)", "Tiguan");
            // The date is typed as year-month-day and appears in the message as day.month.year
            // without leading zeros.
            _app.Type("Date:", "2027-01-15");
            _app.Type("Time:", "14:30");
            _app.Type("Picker (Autohaus", "Autohaus Beispiel Straubing");
            var since = JNIEnv.Calls.Count;
            _app.Tap("Button: Anfrage senden");
            Assert.Equal("io/intercom/android/sdk/Intercom.displayMessageComposer(\"Ich hätte gerne einen Termin am 15.1.2027 um 14:30 uhr zu folgendem Thema: Probefahrt für Tiguan\")", Composer(since));
            // The event names the chosen branch by the same id "2" that Straubing has as
            // locationid.
            Assert.Contains(JNIEnv.Calls.Skip(since), c => c.Method == "logEvent" && c.ToString().Contains("location_testdrive=\"2\""));
        }

        [Fact]
        public void VehicleInquiryFromAnArticleLinkEndsInTheChatsPrefilledMessage()
        {
            StartAsAnna();
            _app.Tap("Tile: Fahrzeuge");
            _app.Tap("Tile: Gebrauchtwagen der Woche");
            // A second inquiry in the same run goes back one page too, to the article.
            foreach (var question in new[] { "Ist er noch zu haben?", "Gibt es ihn auch in Blau?" })
            {
                // The link inside the article opens the inquiry form for the car that the article
                // names.
                var screen = _app.Tap("Link: Anfrage zum Fahrzeug");
                Assert.Contains("Title: Anfrage zum Fahrzeug", screen);
                Assert.Contains("VW Golf 8 GTI", screen);
                _app.Type("Editor", question);
                var since = JNIEnv.Calls.Count;
                screen = _app.Tap("Button: Nachricht senden");
                // The message joins the form title, the car and the typed question, with no space
                // after the colon.
                Assert.Equal("io/intercom/android/sdk/Intercom.displayMessageComposer(\"Anfrage zum Fahrzeug VW Golf 8 GTI:" + question + "\")", Composer(since));
                // After sending, the app is back on the article, so the next round finds the link
                // again.
                Assert.Contains("Article: Gebrauchtwagen der Woche", screen);
            }
        }

        [Fact]
        public void OrderLinkMailsACodeAndTheCodeLoadsTheProfile()
        {
            _app.Start();
            // The service request stores a profile without a code first.
            Open("Serviceanfrage");
            // Cancelling and going back leaves the service request without sending it.
            _app.Tap("Abbrechen");
            _app.Tap("Button: back.png");
            Open("Exklusive Inhalte");
            _app.Type("Entry (E-Mail oder Code)", "anna.huber@example.org");
            // An email instead of a code makes the site mail a code, which lands in the Outbox.
            Assert.Contains("Wir haben Ihnen eine E-Mail mit Ihrem Zugangscode an anna.huber@example.org gesendet.", _app.Tap("Button: Senden"));
            _app.Tap("OK");
            // Takes the newest mail to that address, so mails from earlier tests do not matter.
            var code = (string)_app.Site.Outbox.Last(m => (string)m["to"] == "anna.huber@example.org")["code"];
            // The mailed code must be the hash of exactly one profile; that profile's branch is
            // cleared only while the code is redeemed.
            WithSiteValue(_app.Site.Profiles.Single(p => (string)p["hash"] == code), "locationid", null, () =>
            {
                _app.Type("Entry (E-Mail oder Code)", code);
                _app.Tap("Button: Senden");
            });
            _app.Tap("Button: back");
            // The profile screen then shows the loaded profile's name, the Regensburg branch and
            // the car.
            var screen = Open("Meine Daten");
            Assert.Contains("Entry (Ihr Name): Huber", screen);
            Assert.Contains("Straubing): Autohaus Beispiel Regensburg", screen);
            Assert.Contains("Button: Familienauto - R-AH 482", screen);
        }
    }
}
