/*
 * Changes the push category choices held in the app's push settings storage, then asks the
 * platform push service to re-register with the notification hub. Each change reads both lists,
 * edits the copies and writes them back, so the two lists move together. Subscribing takes a
 * category off the turned-off list, and unsubscribing puts it on. The class also passes the device
 * token through and adds pushed articles to the bookmarks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace NewsApp
{
    public static class PushManager
    {
        public static string DeviceToken
        {
            get
            {
                return App.Storage.PushSettings.DeviceToken;
            }

            set
            {
                App.Storage.PushSettings.DeviceToken = value;
            }
        }

        public static void SubscribeToCategory(long id)
        {
            var categories = new List<long>();
            categories.Add(id);
            SubscribeToCategories(categories);
        }

        /// <summary>
        /// Adds the ids to the turned-off list, skipping any already present, without removing them
        /// from the subscribed list.
        /// </summary>
        public static void SetDeactiveCategories(List<long> categories)
        {
            var temp = App.Storage.PushSettings.DeactiveCategories;
            foreach (var category in categories)
            {
                if (!temp.Contains(category))
                    temp.Add(category);
            }
            // The list read above is rebuilt from storage, so it must be assigned back for the
            // change to persist.
            App.Storage.PushSettings.DeactiveCategories = temp;

            DependencyService.Get<IPlatformSpecificPush>().ResubscribeToNotificationHub();
        }

        public static void SubscribeToCategories(List<long> categories)
        {
            var temp = App.Storage.PushSettings.SubscribedCategories;
            var tempDeactive = App.Storage.PushSettings.DeactiveCategories;
            foreach (var category in categories)
            {
                if (!temp.Contains(category))
                    temp.Add(category);

                // Example: with subscribed [1] and turned off [2], subscribing to [2, 3] leaves
                // subscribed [1, 2, 3] and turned off [].
                if (tempDeactive.Contains(category))
                    tempDeactive.Remove(category);
            }
            App.Storage.PushSettings.SubscribedCategories = temp;
            App.Storage.PushSettings.DeactiveCategories = tempDeactive;

            DependencyService.Get<IPlatformSpecificPush>().ResubscribeToNotificationHub();
        }

        public static void UnsubscribeFromCategory(long id)
        {
            var temp = App.Storage.PushSettings.SubscribedCategories;
            // An id that is not subscribed returns here without touching the turned-off list or
            // calling the hub.
            if (!temp.Contains(id))
                return;

            temp.Remove(id);
            App.Storage.PushSettings.SubscribedCategories = temp;

            var tempDeactive = App.Storage.PushSettings.DeactiveCategories;
            if (!tempDeactive.Contains(id))
                tempDeactive.Add(id);

            App.Storage.PushSettings.DeactiveCategories = tempDeactive;

            DependencyService.Get<IPlatformSpecificPush>().ResubscribeToNotificationHub();
        }


        public static void UnsubscribeFromAll()
        {
            // Clears both lists, so afterwards no category counts as turned off either.
            App.Storage.PushSettings.DeactiveCategories = new List<long>();
            App.Storage.PushSettings.SubscribedCategories = new List<long>();

            DependencyService.Get<IPlatformSpecificPush>().ResubscribeToNotificationHub();
        }

        public static void DeleteCategoryFromCategories(Categories categories)
        {
            var tempSub = App.Storage.PushSettings.SubscribedCategories;
            var tempDeactive = App.Storage.PushSettings.DeactiveCategories;

            var newSub = new List<long>();
            var newDeactive = new List<long>();

            // Keeps only ids that still belong to a category in the given collection. Example:
            // subscribed [1, 5] with only categories 1 and 2 remaining gives [1].
            foreach (var oneCategory in categories.ItemsDictionary)
            {
                Category cat = oneCategory.Value;
                if (tempSub.Contains(cat.Id))
                {
                    newSub.Add(cat.Id);
                }
                if (tempDeactive.Contains(cat.Id))
                {
                    newDeactive.Add(cat.Id);
                }
            }

            App.Storage.PushSettings.SubscribedCategories = newSub;
            App.Storage.PushSettings.DeactiveCategories = newDeactive;

            DependencyService.Get<IPlatformSpecificPush>().ResubscribeToNotificationHub();
        }

        public static List<string> GetSubscribedCategories()
        {
            // Ids as decimal strings; for example, 42 becomes "42".
            return App.Storage.PushSettings.SubscribedCategories.Select(c => c.ToString()).ToList();
        }

        public static List<string> GetDeactiveCategories()
        {
            return App.Storage.PushSettings.DeactiveCategories.Select(c => c.ToString()).ToList();
        }

        public static void AddPushArticleToFavorites(int articleId, int? categoryId, string title)
        {
            // The bookmark is added only once. Its date is the device's local time, and its last
            // two fields are empty.
            if (!App.Storage.Favorites.IsArticleInBookmarks(articleId))
            {
                App.Storage.Favorites.AddArticle(articleId, categoryId, title, DateTime.Now, string.Empty, string.Empty);
            }
        }
    }
}
