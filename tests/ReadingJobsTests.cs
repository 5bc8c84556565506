/*
 * Exercises the reading screens against the site data: category lists and their paging, the
 * newsfeed, the social feed, article pages with their links and cache, bookmarks, comments, and
 * the favorites and push lists. Each screen comes back as text from AppHarness, and the tests
 * compare its labels, or the number of tiles counted by Tiles, with what the site holds. Tests
 * that add to or edit the site's articles or comments undo the change in a finally block, because
 * the site data is read again by later tests. Command("back") steps back one page, and
 * Start(keepSettings: true) restarts to check what lasts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Xunit;

namespace NewsApp.Tests
{
    /// <summary>
    /// Reading: categories, newsfeed, social feed, article, bookmarks, comments, favorites and push history.
    /// </summary>
    [Collection("App")]
    public class ReadingJobsTests
    {
        readonly AppHarness _app;

        public ReadingJobsTests(AppHarness app)
        {
            _app = app;
        }

        /// <summary>
        /// Counts entries by the "] Tile: " marker, the end of an element's index followed by its
        /// label, so text that only mentions "Tile:" is not counted.
        /// </summary>
        static int Tiles(string screen) => Regex.Matches(screen, @"\] Tile: ").Count;

        /// <summary>Older posts in "Aktuelles" for the length of a test, so that its lists take more than one page.</summary>
        List<JsonObject> AddPosts(int count)
        {
            // Post i gets id 5000 + i, slug "archiv-i", title "Archiv i", category 2 and a date
            // whose day is i written with two digits, so count must stay at most 31 for the dates
            // to be valid.
            var posts = Enumerable.Range(1, count).Select(i => JsonNode.Parse($@"{{""id"": {5000 + i}, ""slug"": ""archiv-{i}"", ""title"": ""Archiv {i}"",
                ""cats"": [2], ""date"": ""2026-01-{i:00}T09:00:00+01:00"", ""modified"": ""2026-01-{i:00}T09:00:00+01:00"", ""author"": ""Redaktion"",
                ""img"": """", ""excerpt"": """", ""content"": ""<p>Archiv</p>"", ""comment_status"": ""closed""}}").AsObject()).ToList();
            // The list returned holds the same objects, so the caller can remove exactly these
            // from Articles afterwards.
            _app.Site.Articles.AddRange(posts);
            return posts;
        }

        [Fact]
        public void CategoryShowsSubcategoriesAndArticlesInPagesOf20AndOpensThem()
        {
            // 25 more posts in Aktuelles push its list past one page of 20.
            var posts = AddPosts(25);
            try
            {
                _app.Start();
                var screen = _app.Tap("Tile: Fahrzeuge");
                Assert.Contains("Tile: Neuwagen", screen);
                Assert.Contains("Tile: Gebrauchtwagen", screen);
                // The dog-ear leads to a screen with the article, while the tile itself leads to a
                // page titled by the subcategory.
                screen = _app.Tap("dog-ear: Neuwagen");
                Assert.Contains("Article: Neuer Elektro-SUV im Showroom", screen);
                _app.Command("back");
                screen = _app.Tap("Tile: Gebrauchtwagen");
                Assert.Contains("Title: Gebrauchtwagen", screen);
                _app.Command("back");
                // Two backs return to the start screen, where the Aktuelles tile is.
                _app.Command("back");

                screen = _app.Tap("Tile: Aktuelles");
                Assert.Equal(20, Tiles(screen));
                screen = _app.Tap("more...");
                // 29 tiles in all means 9 more on the second page, fewer than 20, so no further
                // "more..." is offered.
                Assert.Equal(29, Tiles(screen));
                Assert.DoesNotContain("more...", screen);
                // The added posts can be opened after paging.
                screen = _app.Tap("Tile: Archiv 25");
                Assert.Contains("Article: Archiv 25", screen);
            }
            finally
            {
                // Removes the same objects that were added, even if an assertion failed.
                posts.ForEach(p => _app.Site.Articles.Remove(p));
            }
        }

        [Fact]
        public void NewsfeedLoadsMorePagesAtItsEnd()
        {
            var posts = AddPosts(25);
            try
            {
                _app.Start();
                _app.Tap("Button: menu");
                var screen = _app.Tap("Menu: Newsfeed");
                Assert.Equal(20, Tiles(screen));
                Assert.Contains("Tile: Neue Öffnungszeiten zwischen den Jahren", screen);
                screen = _app.Tap("more...");
                // After one more page there are 34 tiles, more than the 29 of Aktuelles, so the
                // newsfeed lists posts beyond that category.
                Assert.Equal(34, Tiles(screen));
                screen = _app.Tap("Tile: Reifenwechsel");
                Assert.Contains("Article: Reifenwechsel: Darauf sollten Sie achten", screen);
            }
            finally
            {
                posts.ForEach(p => _app.Site.Articles.Remove(p));
            }
        }

        [Fact]
        public void SocialFeedGroupsPostsByDayAndOpensAPost()
        {
            _app.Start();
            _app.Tap("Button: menu");
            var screen = _app.Tap("Menu: Facebook");
            // A heading line starting with "== " comes right before the first post's tile, so
            // posts are grouped under a day heading.
            Assert.Matches(@"\n== \S.*\n\[\d+\] Tile: Zwischen den Jahren sind wir", screen);
            Assert.Equal(4, Tiles(screen));
            screen = _app.Tap("Tile: Rund 400 Gäste");
            Assert.Contains("Post: Danke, Straubing!", screen);
            // Date, image URL on the site's address and the text follow in this order on the post
            // page.
            Assert.Contains("Date: 09.12.2026 - 20:00\nImage: " + _app.Url + "wp-content/uploads/offene-tuer.jpg\nRund 400 Gäste beim", screen);
        }

        [Fact]
        public void ArticleShowsItsPartsAndItsLinksOpenArticlesOrTheBrowser()
        {
            _app.Start();
            var screen = _app.Tap("Teaser: Winter-Check");
            // One image line holds the URL, the caption and the credit.
            Assert.Contains("Image: " + _app.Url + "wp-content/uploads/winter-check.jpg - Batterie, Licht und Reifen im Test (© Autohaus Beispiel)", screen);
            // The header lines come in this order: title, date, author, then the categories joined
            // by a comma.
            Assert.Contains("Article: Winter-Check: Jetzt Termin sichern\nDate: 15.12.2026 - 08:30\nAuthor: Sabine Berger\nCategory: Service & Werkstatt, Aktuelles", screen);
            Assert.Contains("Der Winter-Check kostet 29 Euro und dauert etwa 30 Minuten. Passend dazu: unsere Weihnachtsaktion auf Zubehör.", screen);
            Assert.Contains("== Das könnte Sie auch interessieren", screen);
            // A link to another post of the site opens inside the app as an article.
            screen = _app.Tap("Link: Weihnachtsaktion auf Zubehör");
            Assert.Contains("Article: Weihnachtsaktion: 10 % auf Zubehör", screen);
            _app.Command("back");

            _app.Tap("Tile: Tag der offenen Tür");
            screen = _app.Tap("Map: Autohaus Beispiel Straubing, Landshuter Straße 80, 94315 Straubing (48.8817, 12.5731)");
            // The map tap leaves a screen that must end with the Aktuelles header, its two buttons
            // and then the map line.
            Assert.EndsWith("Title: Aktuelles (categories)\n[3] Button: favlist.png\n[4] Button: refresh (pull down)\nMap: Autohaus Beispiel Straubing, Landshuter Straße 80, 94315 Straubing (48.8817, 12.5731)\n", screen);
            // Steps back three pages before the next part taps a category tile.
            for (var i = 0; i < 3; i++)
                _app.Command("back");

            // A link away from the site: to the backend by another name.
            var article = _app.Site.Article(106);
            var content = (string)article["content"];
            // The same server under the host name localhost, which the link must open in the
            // browser and not as an article.
            var other = _app.Url.Replace("127.0.0.1", "localhost") + "angebote/";
            article["content"] = content.Replace("https://www.reifenratgeber.example/profiltiefe", other);
            try
            {
                _app.Tap("Tile: Service & Werkstatt");
                _app.Tap("Tile: Reifenwechsel");
                screen = _app.Tap("Link: Reifenratgeber");
                // An Address line shows that the link went to the browser with exactly this URL.
                Assert.Contains("Address: " + other, screen);
            }
            finally
            {
                article["content"] = content;
            }
        }

        [Fact]
        public void ACachedArticleShowsFirstAndIsRefreshedWhenItChanged()
        {
            // article is the live site object, so the edits below take effect on the next load.
            var article = _app.Site.Article(104);
            string title = (string)article["title"], modified = (string)article["modified"];
            try
            {
                _app.Start();
                _app.Tap("Tile: Aktuelles");
                _app.Tap("Tile: Tag der offenen Tür");
                _app.Command("back");
                // Changing only the title, with modified left as it was, keeps the cached copy on
                // screen.
                article["title"] = "Tag der offenen Tür: Bilder";
                var screen = _app.Tap("Tile: Tag der offenen Tür");
                Assert.Contains("Article: Tag der offenen Tür in Straubing", screen);
                _app.Command("back");
                // A newer modified time makes the app load the article again and show the new
                // title.
                article["modified"] = "2026-12-18T09:00:00+01:00";
                screen = _app.Tap("Tile: Tag der offenen Tür");
                Assert.Contains("Article: Tag der offenen Tür: Bilder", screen);
            }
            finally
            {
                // Both values go back even if an assertion failed.
                article["title"] = title;
                article["modified"] = modified;
            }
        }

        [Fact]
        public void BookmarkOnTheArticlePageLastsAcrossARestart()
        {
            _app.Start();
            var screen = _app.Tap("Teaser: Winter-Check");
            // favorite.png stands for not bookmarked and favorite_active.png for bookmarked.
            Assert.Contains("Button: favorite.png", screen);
            screen = _app.Tap("Button: favorite.png");
            Assert.Contains("Button: favorite_active.png", screen);

            // A restart with stored settings must still show the bookmark.
            _app.Start(keepSettings: true);
            screen = _app.Tap("Teaser: Winter-Check");
            Assert.Contains("Button: favorite_active.png", screen);
            screen = _app.Tap("Button: favorite_active.png");
            Assert.Contains("Button: favorite.png", screen);
            _app.Command("back");
            screen = _app.Tap("Button: favlist.png");
            // Removing the only bookmark leaves the list empty with this message.
            Assert.Contains("Sie haben noch keine Beiträge gemerkt.", screen);
        }

        [Fact]
        public void CommentsAreListedWithRepliesAndACommentAndAReplyAreAdded()
        {
            // Remembers the count so that the finally removes only the comments this test added,
            // which sit at the end of the list.
            var count = _app.Site.Comments.Count;
            try
            {
                _app.Start();
                var screen = _app.Tap("Teaser: Winter-Check");
                Assert.Contains("Kommentare (3)", screen);
                // Top-level comments are numbered; the dealer's reply below has no number.
                Assert.Contains("1. Anna Huber\n15.12.2026 18:12 Uhr\nGilt der Winter-Check auch für Fahrzeuge anderer Marken?", screen);
                Assert.Contains("Autohaus Beispiel\n16.12.2026 08:40 Uhr\nJa, wir prüfen Fahrzeuge aller Marken.", screen);

                _app.Tap("Button: Kommentar");
                // The first tap opens the form and the second sends it empty; the email check
                // comes first.
                Assert.Contains("Die E-Mail-Adresse ist nicht korrekt.", _app.Tap("Button: Kommentar"));
                _app.Command("back");
                _app.Type("E-Mail", "max@example.org");
                _app.Type("Ihr Name", "Max Leser");
                // With email and name given, the empty text is the next error.
                Assert.Contains("Bitte geben Sie Ihren Kommentar ein.", _app.Tap("Button: Kommentar"));
                _app.Command("back");
                _app.Type("Editor", "Wie lange dauert der Check?");
                screen = _app.Tap("Button: Kommentar");
                Assert.Contains("Article: Winter-Check", screen);

                _app.Tap("Button: Antworten");
                _app.Type("E-Mail", "max@example.org");
                _app.Type("Ihr Name", "Max Leser");
                _app.Type("Editor", "Danke!");
                _app.Tap("Button: Kommentar");
                _app.Command("back");

                screen = _app.Tap("Teaser: Winter-Check");
                // Two more than before: the new comment and the reply.
                Assert.Contains("Kommentare (5)", screen);
                // The reply appears below the comment it answers, with an avatar and the writer's
                // name.
                Assert.Matches(@"Gerade gebucht, schneller Termin!\n.*Button: Antworten\n.*avatar\.png\nMax Leser\n.*\nDanke!", screen);
                // The new top-level comment gets number 3, after the two numbered ones among the
                // three existing comments.
                Assert.Matches(@"3\. Max Leser\n.*\nWie lange dauert der Check\?", screen);
            }
            finally
            {
                // Removes everything past the remembered count.
                _app.Site.Comments.RemoveRange(count, _app.Site.Comments.Count - count);
            }
        }

        [Fact]
        public void FavoritesAreListedNewestFirstOpenedAndRemovedAndAPushIsBookmarked()
        {
            _app.Start();
            _app.Tap("Button: menu");
            _app.Tap("Menu: Newsfeed");
            _app.Tap("Tile: Neuer Elektro-SUV");
            _app.Tap("Button: favorite.png");
            _app.Command("back");
            _app.Tap("Tile: Reifenwechsel");
            _app.Tap("Button: favorite.png");
            _app.Command("back");

            var screen = _app.Tap("Button: favlist.png");
            // A row shows the image, the date and the start of the text, separated by " | ".
            Assert.Contains("Row: Image: " + _app.Url + "wp-content/uploads/reifenwechsel.jpg | 03.12.2026 - 14:00 | Profiltiefe", screen);
            // Newest first: Reifenwechsel was bookmarked last, so it must come before Neuer
            // Elektro-SUV.
            Assert.True(screen.IndexOf("Button: Reifenwechsel") < screen.IndexOf("Button: Neuer Elektro-SUV"), screen);
            screen = _app.Tap("Button: Neuer Elektro-SUV im Showroom");
            Assert.Contains("Article: Neuer Elektro-SUV im Showroom", screen);
            _app.Command("back");
            screen = _app.Tap("Button: Merkliste");
            Assert.DoesNotContain("Reifenwechsel", screen);
            Assert.Contains("Button: Neuer Elektro-SUV im Showroom", screen);

            // The push history lists received pushes; the first row has a default image, a time
            // and a bookmark icon.
            screen = _app.Tap("Button: Letzte Mitteilungen");
            Assert.Matches(@"Row: Image: \S+/favorite-default.png \| \d\d\.12\.2026 - \d\d:05 \| Image: favorite.png\n.*Button: Merkliste\n.*Button: Neue Öffnungszeiten", screen);
            // Five pushes are listed.
            Assert.Equal(5, Regex.Matches(screen, "Row: ").Count);
            screen = _app.Tap("Button: Merkliste");
            // Tapping Merkliste on the push list bookmarks the first push, so its icon turns
            // active above the Neue Öffnungszeiten entry.
            Assert.Contains("Image: favorite_active.png", screen.Substring(0, screen.IndexOf("Neue Öffnungszeiten")));
            screen = _app.Tap("Button: Gemerkte Beiträge");
            // The bookmarked push now shows up among the saved articles.
            Assert.Contains("Button: Neue Öffnungszeiten zwischen den Jahren", screen);
            Assert.Contains("Button: Neuer Elektro-SUV im Showroom", screen);

            _app.Tap("Button: Letzte Mitteilungen");
            _app.Tap("Button: Merkliste");
            // Tapping Merkliste again removes the push's bookmark.
            Assert.DoesNotContain("Neue Öffnungszeiten", _app.Tap("Button: Gemerkte Beiträge"));
        }
    }
}
