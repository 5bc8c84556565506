/*
 * Persists SearchSettings as a JSON string under the key "searchsettings" in the platform settings
 * store. Each get deserializes a fresh object, so edits to it are kept only after the object is
 * assigned back.
 */
using Plugin.Settings;
using Newtonsoft.Json;

namespace NewsApp
{
    public class SearchSettingsStorage
    {
        public SearchSettings settings
        {
            get
            {
                string jString = CrossSettings.Current.GetValueOrDefault("searchsettings", string.Empty);
                SearchSettings item = JsonConvert.DeserializeObject<SearchSettings>(jString);

                return item;

            }
            set
            {
                string json = JsonConvert.SerializeObject(value);
                CrossSettings.Current.AddOrUpdateValue("searchsettings", json);
            }
        }
    }
}
