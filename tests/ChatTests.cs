/*
 * Checks that the chat launcher is shown on the start screen and hidden after leaving it, and that
 * a push queued at creation opens its article once the start screen has loaded.
 */
using System.Linq;
using Android.Runtime;
using Xunit;

namespace NewsApp.Tests
{
    [Collection("App")]
    public class ChatTests
    {
        readonly AppHarness _app;

        public ChatTests(AppHarness app)
        {
            _app = app;
        }

        /// <summary>
        /// Looks only at calls recorded after the count taken before an action. Last throws if no
        /// launcher call was recorded since then.
        /// </summary>
        static string LastLauncherCall(int since) =>
            JNIEnv.Calls.Skip(since).Last(c => c.Method == "setLauncherVisibility").Args[0];

        [Fact]
        public void StartScreenShowsTheLauncherAndOtherPagesHideIt()
        {
            var since = JNIEnv.Calls.Count;
            _app.Start();
            Assert.Equal("Intercom.VISIBLE", LastLauncherCall(since));
            since = JNIEnv.Calls.Count;
            _app.Tap("Tile: Aktuelles");
            Assert.Equal("Intercom.GONE", LastLauncherCall(since));
        }

        [Fact]
        public void APushOpensItsArticleOnceTheStartScreenIsLoaded()
        {
            var screen = _app.Start(created: app => NewsApp.Host.Program.OpenPushOnLoad(app, 101, 2, "Push"));
            Assert.Contains("Button: back.png", screen);
            Assert.Contains("Winter-Check", screen);
        }
    }
}
