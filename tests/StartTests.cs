/*
 * Checks the app's start: the start screen's teasers and tiles, the side menu, the title's
 * category dropdown, refresh and sleep/resume, starting from a launch URL, and starting while the
 * site cannot be reached. The site's analytics log is checked for the session's start and end
 * markers, and the start screen is reloaded after edits to the live teaser data.
 */
using System.Linq;
using Backend;
using Xamarin.Forms;
using Xunit;

namespace NewsApp.Tests
{
    [Collection("App")]
    public class StartTests
    {
        readonly AppHarness _app;

        public StartTests(AppHarness app)
        {
            _app = app;
        }

        [Fact]
        public void StartScreenShowsTeasersAndTilesAndATileOpensItsItem()
        {
            var screen = _app.Start();
            Assert.Contains("Teaser: Weihnachtsaktion", screen);
            Assert.Contains("Tile: Aktuelles", screen);
            // Starting records the beginning of a session in the site's analytics.
            Assert.Contains(_app.Site.Analytics, call => call.Contains("begin_session=1"));
            screen = _app.Tap("Tile: Aktuelles");
            Assert.Contains("Button: back.png", screen);
        }

        [Fact]
        public void SideMenuListsSettingsAndBackendItemsAndOpensOne()
        {
            _app.Start();
            var screen = _app.Tap("Button: menu");
            foreach (var title in new[] { "Aktuelles", "Newsfeed", "Merkliste", "Server wechseln" })
                Assert.Contains("Menu: " + title, screen);
            screen = _app.Tap("Menu: Newsfeed");
            Assert.Contains("Title: Newsfeed", screen);
        }

        [Fact]
        public void TitleDropdownSwitchesCategory()
        {
            _app.Start();
            _app.Tap("Tile: Aktuelles");
            _app.Tap("(categories)");
            var screen = _app.Tap("Category: Gebrauchtwagen");
            Assert.Contains("Title: Gebrauchtwagen", screen);
        }

        [Fact]
        public void RefreshAndSleepAndResumeReloadTheStartScreen()
        {
            _app.Start();
            // Editing the live teaser array changes what the next load returns.
            var teasers = _app.Site.Data["teaser"].AsArray();
            var added = new System.Text.Json.Nodes.JsonObject { ["type"] = "events", ["id"] = 0, ["title"] = "Adventsmarkt" };
            try
            {
                teasers.Add(added);
                Assert.Contains("Teaser: Adventsmarkt", _app.Tap("Button: refresh"));
                added["title"] = "Neujahrsempfang";
                // Sleep ends the session; resume then loads the start screen again and picks up
                // the renamed teaser.
                _app.Command("sleep");
                Assert.Contains(_app.Site.Analytics, call => call.Contains("end_session=1"));
                Assert.Contains("Teaser: Neujahrsempfang", _app.Command("resume"));
            }
            finally
            {
                teasers.Remove(added);
            }
        }

        [Fact]
        public void LaunchUrlOpensTheSiteItNames()
        {
            var launch = _app.Url + "yna/";
            var screen = _app.Start(launch);
            // The server named in the launch URL becomes the app's API server.
            Assert.Equal(launch, App.Api.Server);
            Assert.Contains("Tile: Aktuelles", screen);
        }

        [Fact]
        public void StartWithTheSiteDownWarnsAndTryAgainLoadsOnceItIsBack()
        {
            // Port 0 lets the system pick a free port; stopping the listener leaves a URL where
            // nothing answers.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port + "/yna/";
            listener.Stop();
            var screen = _app.Start(url);
            Assert.Contains("Please check your connection", screen);
            // Starts a backend at that port without the "yna/" path, so that Try again can reach
            // the site.
            var site = BackendServer.Start(url.Replace("yna/", ""));
            try
            {
                screen = _app.Tap("Try again");
                Assert.Contains("Tile: Aktuelles", screen);
            }
            finally
            {
                // Stops the extra backend even if an assertion failed.
                site.StopAsync().Wait();
            }
        }
    }
}
