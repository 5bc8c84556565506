/*
 * Each test opens one menu item from a fresh app start and checks its page. It then reads the
 * device services registered with the DependencyService to see what the page handed them. Tests
 * that change shared state put it back in finally: the backend's categories or article content,
 * the scanner's camera flag, or the platform's UriOpened hook. A restart with keepSettings reuses
 * stored settings, which the push and car finder tests use to check state across a restart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using NewsApp.Devices;
using Xamarin.Forms;
using Xunit;

namespace NewsApp.Tests
{
    /// <summary>
    /// Push center, search, events, locations, car finder, QR code, in-app browser, mail and
    /// browse, each from the Host's start.
    /// </summary>
    [Collection("App")]
    public class PlacesJobsTests
    {
        readonly AppHarness _app;

        public PlacesJobsTests(AppHarness app)
        {
            _app = app;
        }

        /// <summary>
        /// Starts a new app first, so each call begins at the start screen. keepSettings carries
        /// stored choices such as push settings or the parked car over the restart.
        /// </summary>
        string Menu(string item, bool keepSettings = false)
        {
            _app.Start(keepSettings: keepSettings);
            _app.Tap("Button: menu");
            return _app.Tap("Menu: " + item);
        }

        /// <summary>
        /// Callers cast the result to a concrete device class to read what it recorded. The cast
        /// fails if another implementation is registered.
        /// </summary>
        static T Device<T>() where T : class => DependencyService.Get<T>();

        [Fact]
        public void PushCenterTogglesReachTheHubAndStartSubscribesNewCategories()
        {
            var screen = Menu("Mitteilungen");
            var hub = (PushHub)Device<IPlatformSpecificPush>();
            Assert.Contains("Push: Aktuelles: on", screen);
            Assert.Contains("Push: VIP-Bereich: off", screen);
            // The hub's tags hold subscribed category ids as text, so id 7 must be absent from the
            // start.
            Assert.DoesNotContain("7", hub.Tags);
            screen = _app.Tap("Push: Aktuelles");
            Assert.Contains("Push: Aktuelles: off", screen);
            // Switching Aktuelles off stores its id 2 among the deactivated categories and drops
            // tag 2 from the hub.
            Assert.Contains(2L, App.Storage.PushSettings.DeactiveCategories);
            Assert.DoesNotContain("2", hub.Tags);

            var added = (JsonObject)JsonNode.Parse("{\"id\": 12, \"parent_id\": 0, \"title\": \"Werkstatt-News\", \"type\": \"cat\"}");
            _app.Site.Categories.Add(added);
            try
            {
                _app.Start(keepSettings: true);   // the start takes the cached categories, and caches the new ones
                screen = Menu("Mitteilungen", keepSettings: true);
                // The new category is switched on by default, Aktuelles keeps its stored off
                // state, and id 12 joins the hub's tags.
                Assert.Contains("Push: Werkstatt-News: on", screen);
                Assert.Contains("Push: Aktuelles: off", screen);
                Assert.Contains("12", hub.Tags);
            }
            finally
            {
                _app.Site.Categories.Remove(added);
            }
        }

        [Fact]
        public void SearchPostsTheFilterFormAndAHitOpensItsArticle()
        {
            // Without filters the search finds 9 results; filtering by the term Reifen must narrow
            // this to one tile.
            Assert.Contains("Anzahl Ergebnisse: 9", Menu("Suche"));
            _app.Tap("Button: Kategorie: Alle");
            _app.Tap("Filter: Suchbegriff");
            _app.Type("Entry (Suchbegriff eingeben)", "Reifen");
            var screen = _app.Tap("Button: Übernehmen");
            Assert.Contains("Anzahl Ergebnisse: 1", screen);
            Assert.Contains("Filter: Suchbegriff: Reifen", screen);
            Assert.Single(screen.Split('\n'), l => l.Contains("Tile: "));

            Assert.Contains("Filter: Suchalarm: on", _app.Tap("Filter: Suchalarm: off"));
            Assert.Contains("search", ((PushHub)Device<IPlatformSpecificPush>()).Tags);

            Assert.Contains("Article: Reifenwechsel: Darauf sollten Sie achten", _app.Tap("Tile: Reifenwechsel"));
        }

        [Fact]
        public void EventsAreListedInTheirPeriodGroups()
        {
            var screen = Menu("Veranstaltungen");
            // The first period header must be followed by a row line and then the first event's
            // button, so the events sit under period headers.
            Assert.Matches(@"-- \S[^\n]* --\n[^\n]*Row: [^\n]*\n[^\n]*Button: Winterreifen-Aktionstag", screen);
            var order = new[] { "Winterreifen-Aktionstag", "Adventsmarkt im Autohaus", "Neujahrsempfang 2027", "Fahrsicherheitstraining auf Schnee" }
                .Select(title => screen.IndexOf("Button: " + title)).ToList();
            // IndexOf gives -1 for a missing title. A missing later title breaks the ascending
            // order, and order[0] > 0 catches a missing first one. Positions 120, 340, 560, 780
            // pass; 120, -1, 560, 780 fail.
            Assert.True(order[0] > 0 && order.SequenceEqual(order.OrderBy(i => i)), screen);
            Assert.True(screen.Split('\n').Count(l => l.StartsWith("-- ")) >= 2, screen);
        }

        [Fact]
        public void EventDetailGoesIntoTheCalendarAndOutAgain()
        {
            var calendar = (CalendarService)Device<ICalendarService>();
            Menu("Veranstaltungen");
            var screen = _app.Tap("Button: Winterreifen-Aktionstag");
            Assert.Contains("Event: Winterreifen-Aktionstag", screen);
            Assert.Contains("Am Aktionstag wechseln wir Ihre Reifen ohne Termin.", screen);
            // The event must be stored as a timed event, not an all-day one, in the calendar
            // service.
            Assert.Contains("Der Termin wurde zum Kalender hinzugefügt.", _app.Tap("Button: Zum Kalender hinzufügen"));
            Assert.Contains(calendar.Events.Values, e => e.Title == "Winterreifen-Aktionstag" && !e.IsAllDay);
            _app.Tap("OK");
            _app.Command("back");
            // Reopening the event shows the remove button, so the page finds its entry in the
            // calendar.
            Assert.Contains("Button: Aus dem Kalender entfernen", _app.Tap("Button: Winterreifen-Aktionstag"));
            Assert.Contains("Der Termin wurde aus dem Kalender entfernt.", _app.Tap("Button: Aus dem Kalender entfernen"));
            Assert.DoesNotContain(calendar.Events.Values, e => e.Title == "Winterreifen-Aktionstag");
            Assert.Contains("Button: Zum Kalender hinzufügen", _app.Tap("OK"));
        }

        [Fact]
        public void LocationsMapListsThePinsAndAPinOpensItsArticle()
        {
            var screen = Menu("Standorte");
            // A pin line carries the title, address and coordinates. Tapping a pin opens its
            // linked article.
            Assert.Contains("Pin: Autohaus Beispiel Regensburg, Hafenstraße 12, 93055 Regensburg (49.0134, 12.1016)", screen);
            screen = _app.Tap("Pin: Autohaus Beispiel Straubing");
            Assert.Contains("Article: Tag der offenen Tür in Straubing", screen);
        }

        [Fact]
        public void CarFinderRemembersTheParkingSpotAcrossARestart()
        {
            Menu("Parkplatz-Finder");
            // Typing a position sets the device location, and the page shows the looked-up address
            // before the car is parked there.
            Assert.Contains("Marienplatz 1, 80331 Altstadt", _app.Type("Position", "48.1375,11.5756"));
            var screen = _app.Tap("(park here)");
            Assert.Contains("Mein Parkplatz", screen);
            Assert.Contains("Car: 48.1375, 11.5756", screen);

            // After a restart on kept settings the car is still shown, so the spot is stored in
            // the settings.
            screen = Menu("Parkplatz-Finder", keepSettings: true);
            Assert.Contains("Car: 48.1375, 11.5756", screen);
            _app.Type("Position", "48.1375,11.5756");
            Assert.Contains("Map: centred on my position", _app.Tap("(show)"));
            screen = _app.Tap("(go to car)");
            Assert.Contains("Map: centred on car", screen);
            Assert.Contains("Mein Parkplatz", screen);
            Assert.Contains("Marienplatz 1, 80331 Altstadt", screen);
            // Forgetting the spot brings back the mark button, and the next restart no longer
            // shows a car.
            Assert.Contains("Parkplatz markieren", _app.Tap("(forget parking spot)"));

            Assert.DoesNotContain("Car: ", Menu("Parkplatz-Finder", keepSettings: true));
        }

        [Fact]
        public void QrCodeOpensTheArticleOrTheBrowserOrSaysWhatIsWrong()
        {
            Menu("QR-Code scannen");
            // A code with the backend's own address of an article opens that article in the app,
            // along with its comment count.
            var screen = _app.Type("Entry (Scanned code)", _app.Url + "2026/12/15/winter-check-termin-sichern/");
            Assert.Contains("Article: Winter-Check: Jetzt Termin sichern", screen);
            Assert.Contains("Kommentare (3)", screen);

            Menu("QR-Code scannen");
            // An address on the site that is not an article opens in the in-app browser instead.
            screen = _app.Type("Entry (Scanned code)", _app.Url + "veranstaltungen/adventsmarkt-im-autohaus/");
            Assert.Contains("Address: " + _app.Url + "veranstaltungen/adventsmarkt-im-autohaus/", screen);
            Assert.Contains("Regionale Stände, Glühwein und Kinderpunsch.", screen);

            Menu("QR-Code scannen");
            Assert.Contains("Keine gültige URL!", _app.Type("Entry (Scanned code)", "Autohaus Beispiel"));
            Menu("QR-Code scannen");
            Assert.Contains("Keine gültige URL!", _app.Type("Entry (Scanned code)", "newsapp.app.link/angebot"));

            var scanner = (QrCodeScanningService)Device<IQrCodeScanningService>();
            // With camera access refused, the page reports this instead of scanning. The flag is
            // reset in finally for later tests.
            scanner.CameraAuthorized = false;
            try
            {
                Assert.Contains("Kein Zugriff auf die Kamera", Menu("QR-Code scannen"));
            }
            finally
            {
                scanner.CameraAuthorized = true;
            }
        }

        [Fact]
        public void InAppBrowserShowsTheAddressGoesBackAndForthAndSharesTheLink()
        {
            var page = _app.Url + "angebote/";
            var screen = Menu("Angebote");
            Assert.Contains("Address: " + page, screen);
            // Following a link changes the shown address; back and forward then move through the
            // browser's history.
            screen = _app.Tap("Link: 10 % auf Zubehör");
            Assert.Contains("Address: " + _app.Url + "2026/12/16/weihnachtsaktion-zubehoer/", screen);
            Assert.Contains("Address: " + page, _app.Tap("Button: back"));
            Assert.Contains("Weihnachtsaktion: 10 % auf Zubehör", _app.Tap("Button: forward"));
            _app.Tap("Button: share");
            _app.Tap("Link kopieren");
            Assert.Equal(_app.Url + "2026/12/16/weihnachtsaktion-zubehoer/", ((ClipboardService)Device<IClipboardService>()).Text);
            _app.Tap("Button: back");

            // The article behind the page is changed on the backend, so reload must fetch the page
            // again. The old content is put back in finally.
            var offers = _app.Site.Articles.First(a => (long)a["id"] == 110);
            var content = (string)offers["content"];
            offers["content"] = "<p>Neu: Sommerreifen-Wochen</p>";
            try
            {
                Assert.Contains("Neu: Sommerreifen-Wochen", _app.Tap("Button: reload"));
            }
            finally
            {
                offers["content"] = content;
            }

            var opened = new List<Uri>();
            var services = _app.Platform.Services;
            var before = services.UriOpened;
            // Wraps the platform's hook so the previous handler still runs while the opened
            // addresses are recorded.
            services.UriOpened = uri => { before(uri); opened.Add(uri); };
            try
            {
                _app.Tap("Button: share");
                _app.Tap("Im Browser öffnen");
            }
            finally
            {
                services.UriOpened = before;
            }
            // Opening in the browser must open exactly one address: the page itself.
            Assert.Equal(new Uri(page), Assert.Single(opened));
        }

        [Fact]
        public void MailItemReachesTheMailComposer()
        {
            var mail = (MailService)Device<IPlatformSpecificMail>();
            mail.Mails.Clear();
            Menu("Kontakt");
            // The contact item must hand exactly one mail, with this recipient and subject, to the
            // mail service.
            Assert.Equal(("info@autohaus-beispiel.de", "Anfrage aus der App"), Assert.Single(mail.Mails));
        }

        [Fact]
        public void BrowseItemOpensItsPage()
        {
            var screen = Menu("Über die App");
            Assert.Contains("Title: Über die App", screen);
            Assert.Contains("Logo: ", _app.Tap("Button: back.png"));
        }
    }
}
