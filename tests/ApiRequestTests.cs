/*
 * Starts the app through the shared harness, loads settings and categories from the backend
 * through their request objects, and checks a few deserialised fields.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;

namespace NewsApp.Tests
{
    [Collection("App")]
    public class ApiRequestTests
    {
        readonly AppHarness _app;

        public ApiRequestTests(AppHarness app)
        {
            _app = app;
        }

        [Fact]
        public void SettingsAndCategoriesDeserialiseThroughTheirRequests()
        {
            _app.Start();
            Settings settings = null;
            Categories categories = null;
            // The asserts rely on the success callback having set the local by the time Wait
            // returns. The error callback fails the test, so a failed load does not surface later
            // as a null.
            App.Api.LoadFromNetwork(new SettingsRequest(s => settings = s, e => Assert.Fail(e.Message))).Wait();
            App.Api.LoadFromNetwork(new CategoriesRequest(c => categories = c, e => Assert.Fail(e.Message))).Wait();

            Assert.Equal(Color.FromHex("#FFFFFF"), settings.Colors.Navbar);
            Assert.Equal("Abmelden", settings.LangArray.Logout);
            Assert.Contains(settings.Menu, m => m.Type == ItemType.Newsfeeds);
            Assert.NotNull(settings.Timestamp);
            Assert.Equal("Gebrauchtwagen", categories.ItemsDictionary[5].Title);
        }
    }
}
