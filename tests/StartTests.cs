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
            screen = _app.Tap("Tile: Aktuelles");
            Assert.Contains("Button: back", screen);
        }
    }
}
