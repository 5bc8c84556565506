/*
 * Persists one value of T as JSON through the Plugin.Settings store, under a key made from the
 * subclass's name as the other storages do. GetStorage never returns null: with nothing stored it
 * gives a new T.
 */
using Newtonsoft.Json;
using Plugin.Settings;

namespace NewsApp
{
    public class PropertiesJsonStorage<T> where T : new()
    {
        private readonly string StorageKey;

        public PropertiesJsonStorage()
        {
            StorageKey = GetType().FullName + "Json";
        }

        protected T GetStorage()
        {
            var json = CrossSettings.Current.GetValueOrDefault(StorageKey, string.Empty);
            return string.IsNullOrEmpty(json) ? new T() : JsonConvert.DeserializeObject<T>(json);
        }

        protected void UpdateStorage(T value)
        {
            CrossSettings.Current.AddOrUpdateValue(StorageKey, JsonConvert.SerializeObject(value));
        }
    }
}
