/*
 * Drives the login flows end to end through the text harness: the site login in its user, json and
 * password modes, a category password, the login from the menu, logout, and the backend address.
 * Tests that switch the backend's LoginMode set it back to none in finally, because the harness
 * and its backend are shared by the App collection. A restart with keepSettings reuses the stored
 * settings, which is how a login is checked to survive a restart.
 */
using System.Diagnostics;
using System.Threading;
using Xamarin.Forms;
using Xunit;

namespace NewsApp.Tests
{
    [Collection("App")]
    public class LoginJobsTests
    {
        /// <summary>
        /// The error text expected on screen after a wrong user or site password.
        /// </summary>
        const string WrongPassword = "Das von dir eingegebene Passwort ist falsch";
        readonly AppHarness _app;

        public LoginJobsTests(AppHarness app)
        {
            _app = app;
        }

        ICookiesService Cookies => DependencyService.Get<ICookiesService>();

        /// <summary>The screen once it shows the text (a page may answer after a delay of its own).</summary>
        string WaitFor(string text)
        {
            // Polls every 50 ms for up to 5 s and lets the platform settle after each pause. On
            // timeout it still returns the current screen, so the caller's assertion reports the
            // failure.
            var watch = Stopwatch.StartNew();
            while (!_app.Screen().Contains(text) && watch.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(50);
                _app.Platform.WaitIdle();
            }
            return _app.Screen();
        }

        string LogIn(string password, string button = "Button: Login")
        {
            _app.Type("Entry (Benutzername", "max.mustermann");
            _app.Type("Entry (Passwort)", password);
            return _app.Tap(button);
        }

        [Fact]
        public void SiteLoginAndSitePasswordOpenTheAppAndTheNextStartLogsInByItself()
        {
            try
            {
                _app.Site.LoginMode = "user";
                Assert.Contains("== LoginPage", _app.Start());
                // A wrong password keeps the login page and shows an alert, which Ok dismisses
                // before the next attempt.
                Assert.Contains(WrongPassword, LogIn("falsch"));
                _app.Tap("Ok");
                Assert.Contains("Tile: Aktuelles", LogIn("Werkstatt#24"));
                Assert.StartsWith("wordpress_logged_in", Cookies.CookieName);
                // A restart on the stored settings must skip the login page, so the saved login is
                // reused.
                Assert.Contains("Tile: Aktuelles", _app.Start(keepSettings: true));

                _app.Site.LoginMode = "json";
                Assert.Contains("== LoginPage", _app.Start());

                _app.Site.LoginMode = "password";
                Assert.Contains("== PasswordLoginPage", _app.Start());
                _app.Type("Entry (Passwort)", "falsch");
                Assert.Contains(WrongPassword, _app.Tap("Button: Login"));
                _app.Tap("Ok");
                _app.Type("Entry (Passwort)", "Einfahrt2026");
                Assert.Contains("Tile: Aktuelles", _app.Tap("Button: Login"));
                // Spoiling the stored cookie and restarting checks that the start logs in again
                // with the saved password and stores a new cookie.
                Cookies.CookieValues = "expired";
                Assert.Contains("Tile: Aktuelles", _app.Start(keepSettings: true));
                Assert.NotEqual("expired", Cookies.CookieValues);
            }
            finally
            {
                _app.Site.LoginMode = "none";
            }
        }

        [Fact]
        public void ProtectedArticleAsksForTheCategoryPassword()
        {
            _app.Start();
            _app.Tap("Tile: Aktuelles");
            _app.Tap("(categories)");
            _app.Tap("Category: VIP-Bereich");
            // Opening the protected tile must show the category login page rather than the
            // article.
            Assert.Contains("== CategoryLoginPage", _app.Tap("Tile: VIP: Vorverkauf"));
            _app.Type("Entry (Passwort)", "falsch");
            Assert.Contains("Das Passwort ist leider falsch.", _app.Tap("Button: Login"));
            _app.Tap("Ok");
            _app.Tap("Abbrechen");
            // After cancelling, the category page comes back, and its tiles may only appear after
            // a delay, so WaitFor is used.
            Assert.Contains("Title: VIP-Bereich", WaitFor("Tile: VIP: Vorverkauf"));
            _app.Tap("Tile: VIP: Vorverkauf");
            _app.Type("Entry (Passwort)", "vip2026");
            _app.Tap("Button: Login");
            Assert.Contains("Als Stammkunde", WaitFor("Als Stammkunde"));
        }

        [Fact]
        public void LoginMenuItemLogsInThroughTheLoginView()
        {
            _app.Start();
            _app.Tap("Button: menu");
            // Before the login the menu has no logout entry; after logging in through the menu it
            // has one.
            Assert.DoesNotContain("Menu: Abmelden", _app.Screen());
            _app.Tap("Menu: Mitarbeiter-Login");
            Assert.Contains(WrongPassword, LogIn("falsch", "Button: Anmelden"));
            _app.Tap("Ok");
            Assert.Contains("Tile: Aktuelles", LogIn("Werkstatt#24", "Button: Anmelden"));
            Assert.Contains("Menu: Abmelden", _app.Tap("Button: menu"));
        }

        [Fact]
        public void LogoutClearsTheLoginAndReloadsLoggedOut()
        {
            try
            {
                _app.Site.LoginMode = "user";
                _app.Start();
                LogIn("Werkstatt#24");
                // A category password is stored so the test can show that logout clears it along
                // with the cookies.
                App.Storage.CategoryLogin.Password = "vip2026";
                _app.Tap("Button: menu");
                Assert.Contains("== LoginPage", _app.Tap("Menu: Abmelden"));
                Assert.False(Cookies.HasCookieInfo());
                Assert.Null(App.Storage.CategoryLogin.Password);
            }
            finally
            {
                _app.Site.LoginMode = "none";
            }
        }

        [Fact]
        public void BackendUrlIsAskedAtFirstStartAndChangedFromTheMenu()
        {
            _app.Start();   // the platform is up before the app's static config is touched
            // Saved here and restored in finally, because clearing it below changes the config
            // that every later test reads.
            var url = App.Config.Url;
            try
            {
                App.Config.Url = null;
                var screen = _app.Start();
                Assert.Contains("== ChangeUrlPage", screen);
                // With no address, the address page has no Cancel button, so the user has to enter
                // one.
                Assert.DoesNotContain("Button: Cancel", screen);
                _app.Type("Entry (http://)", _app.Url);
                Assert.Contains("Tile: Aktuelles", WaitFor("Tile: Aktuelles"));
                // The login wall reaches the app started without an address, and leads back to the entered site.
                _app.Site.LoginMode = "user";
                // The sleep and resume are what make the running app meet the new login mode.
                _app.Command("sleep");
                Assert.Contains("== LoginPage", _app.Command("resume"));
                Assert.Contains("Tile: Aktuelles", LogIn("Werkstatt#24"));
                Assert.Equal(_app.Url, App.Api.Server);
                _app.Site.LoginMode = "none";

                // Runs on the platform's thread. The favorite shows whether a server change clears
                // stored data.
                _app.Platform.Invoke(() => App.Storage.Favorites.AddEvent(1, "Vorführung"));
                _app.Tap("Button: menu");
                _app.Tap("Menu: Server wechseln");
                _app.Tap("Button: QR-Code");
                // This address is expected to fail, as the wait for the error text shows. Cancel
                // then returns to the same site and keeps the favorites.
                _app.Type("Entry (Scanned code)", "http://127.0.0.1:9/");
                WaitFor("A problem occured");
                Assert.Contains("Tile: Aktuelles", _app.Tap("Button: Cancel"));
                Assert.Equal(_app.Url, App.Config.Url);
                Assert.NotEmpty(App.Storage.Favorites.GetFavorites());

                _app.Tap("Button: menu");
                _app.Tap("Menu: Server wechseln");
                // Entering an address on the page, even the current one, reloads the app and
                // empties the favorites.
                _app.Type("Entry (http://)", _app.Url);
                Assert.Contains("Tile: Aktuelles", WaitFor("Tile: Aktuelles"));
                Assert.Empty(App.Storage.Favorites.GetFavorites());
            }
            finally
            {
                App.Config.Url = url;
                _app.Site.LoginMode = "none";
            }
        }
    }
}
