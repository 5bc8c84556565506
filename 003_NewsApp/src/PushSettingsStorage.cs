/*
 * Persists the push device token and two lists of category ids through the cross-platform settings
 * plugin. Each list is stored as a comma-joined string and parsed again on every read. The list
 * properties therefore return a new list each time, and changes to that list are kept only once it
 * is assigned back. Keys are built from the class's full type name, which keeps them apart from
 * other settings.
 */
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NewsApp
{
    public class PushSettingsStorage
    {
        private readonly string DeviceTokenKey;
        private readonly string SubscribedCategoriesKey;
        private readonly string DeactiveCategoriesKey;

        public PushSettingsStorage()
        {
            // Example: with the full name NewsApp.PushSettingsStorage, the token key is
            // "NewsApp.PushSettingsStorageDeviceToken".
            DeviceTokenKey = this.GetType().FullName + "DeviceToken";
            SubscribedCategoriesKey = this.GetType().FullName + "SubscribedCategories";
            DeactiveCategoriesKey = this.GetType().FullName + "DeactiveCategories";
        }

        public String DeviceToken
        {
            get
            {
                // Returns an empty string when no token has been saved.
                return CrossSettings.Current.GetValueOrDefault(DeviceTokenKey, string.Empty);
            }

            set
            {
                CrossSettings.Current.AddOrUpdateValue(DeviceTokenKey, value);
            }
        }

        public List<long> SubscribedCategories
        {
            get
            {
                return GetSubscribedCategories();
            }

            set
            {
                SetSubscribedCategories(value);
            }
        }

        public List<long> DeactiveCategories
        {
            get
            {
                return GetDeactiveCategories();
            }

            set
            {
                SetDeactiveCategories(value);
            }
        }

        private List<long> GetSubscribedCategories()
        {
            string categoriesString = CrossSettings.Current.GetValueOrDefault(SubscribedCategoriesKey, string.Empty);
            // A missing value and an empty string saved for an empty list both read back as an
            // empty list.
            if (string.IsNullOrEmpty(categoriesString))
                return new List<long>();

            // The writer leaves a trailing comma, so "3,7," splits into "3" and "7" and
            // RemoveEmptyEntries drops the empty tail. A piece that is not a number makes
            // long.Parse throw.
            var categoryList = categoriesString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
            return categoryList;
        }

        private List<long> GetDeactiveCategories()
        {
            string categoriesString = CrossSettings.Current.GetValueOrDefault(DeactiveCategoriesKey, string.Empty);
            if (string.IsNullOrEmpty(categoriesString))
                return new List<long>();

            var categoryList = categoriesString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
            return categoryList;
        }

        private void SetSubscribedCategories(List<long> categories)
        {
            // Null and empty lists are both saved as an empty string, which reads back as an empty
            // list, never null.
            if (categories == null || categories.Count == 0)
            {
                CrossSettings.Current.AddOrUpdateValue(SubscribedCategoriesKey, string.Empty);
                return;
            }
            var sb = new StringBuilder();
            foreach (var category in categories)
            {
                sb.Append(category);
                // Every id is followed by a comma, so [3, 7] is saved as "3,7,". Duplicates in the
                // input are kept.
                sb.Append(',');
            }

            CrossSettings.Current.AddOrUpdateValue(SubscribedCategoriesKey, sb.ToString());
        }

        private void SetDeactiveCategories(List<long> categories)
        {
            // Same format and empty handling as the subscribed list, under its own key.
            if (categories == null || categories.Count == 0)
            {
                CrossSettings.Current.AddOrUpdateValue(DeactiveCategoriesKey, string.Empty);
                return;
            }
            var sb = new StringBuilder();
            foreach (var category in categories)
            {
                sb.Append(category);
                sb.Append(',');
            }

            CrossSettings.Current.AddOrUpdateValue(DeactiveCategoriesKey, sb.ToString());
        }
    }
}
