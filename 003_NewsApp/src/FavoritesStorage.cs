/*
 * Persists favourite articles and events as one dictionary keyed by id, through the `GetStorage`
 * and `UpdateStorage` pair from `PropertiesJsonStorage`. Every change reads the whole dictionary,
 * edits it and writes it back. Items can come from data the caller already has (`AddArticle`,
 * `AddEvent`) or from a fresh article fetch (`LoadArticle`).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace NewsApp
{
    public class FavoritesStorage : PropertiesJsonStorage<Dictionary<long, FavoriteStorageItem>>
    {
        readonly IArticleService _articleService = DependencyService.Get<IArticleService>();

        public FavoritesStorage()
        {
        }

        public bool IsArticleInBookmarks(long articleId)
        {
            var storage = GetStorage();
            return storage.ContainsKey(articleId);
        }

        /// <summary>
        /// Articles and events share one key space, so adding an id that is already stored replaces
        /// the earlier entry, whatever its type. `AddedTime` is taken from local time.
        /// </summary>
        public void AddArticle(
            long articleId,
            long? categoryId,
            string title,
            DateTime? date,
            string imageURL,
            string text)
        {
            var storage = GetStorage();
            storage[articleId] = new FavoriteStorageItem
            {
                Id = articleId,
                CategoryId = categoryId,
                Title = title,
                Date = date,
                Type = ItemType.Article,
                AddedTime = DateTime.Now,
                ImageURL = imageURL,
                Text = text
            };
            UpdateStorage(storage);
        }

        /// <summary>
        /// The article is fetched with `forceUpdate` and no paged content. If the service returns
        /// null, nothing is stored or changed. `Image` must be non-null, because its `Url` is read
        /// without a check.
        /// </summary>
        public async Task LoadArticle(long articleID)
        {
            Article article = await _articleService.GetArticleInfo (
                                  articleId: articleID,
                                  fromCache: false,
                                  timestamp: 0,
                                  noCacheLoadFromWeb: true);
            
            if (article != null) {
                var storage = GetStorage ();
                storage [articleID] = new FavoriteStorageItem {
                    Id = article.Id,
                    CategoryId = article.CategoryId,
                    Title = article.Title,
                    Date = article.PostDate,
                    Type = ItemType.Article,
                    AddedTime = DateTime.Now,
                    ImageURL = article.Image.Url,
                    Text = article.excerpt
                };
                UpdateStorage (storage);
            }
        }

        public void AddEvent(long eventId, string title)
        {
            var storage = GetStorage();
            storage[eventId] = new FavoriteStorageItem
            {
                Id = eventId,
                Title = title,
                Type = ItemType.Event,
                AddedTime = DateTime.Now
            };
            UpdateStorage(storage);
        }

        /// <summary>
        /// Removing an id that is not stored leaves the dictionary unchanged, but it is still
        /// written back.
        /// </summary>
        public void Remove(long id)
        {
            var storage = GetStorage();
            storage.Remove(id);
            UpdateStorage(storage);
        }

        /// <summary>
        /// The list follows the dictionary's enumeration order, not `AddedTime`.
        /// </summary>
        public List<FavoriteStorageItem> GetFavorites()
        {
            var storage = GetStorage();
            return storage.Select(kvp => kvp.Value).ToList();
        }

        public void Clear()
        {
            var storage = GetStorage();
            storage.Clear();
            UpdateStorage(storage);
        }
    }

    public class FavoriteStorageItem
    {
        public FavoriteStorageItem()
        {
        }

        public long Id { get; set; }

        public long? CategoryId { get; set; }

        public string Title { get; set; }

        public ItemType Type { get; set; }

        public DateTime? Date { get; set; }

        public DateTime AddedTime { get; set; }

        public string Text { get; set; }

        public string ImageURL { get; set; }
    }
}
