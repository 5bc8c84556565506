/*
 * Persists one LocalData object as a JSON string under the "localData" settings key. Each get
 * deserializes a new object, or returns a new empty one when nothing is stored. Changing a field
 * on a returned object saves nothing; the whole object must be assigned back through the setter.
 */
using Newtonsoft.Json;
using Plugin.Settings;

namespace NewsApp
{
    public class LocalDataStorage
    {
        public LocalDataStorage()
        {

        }

        public LocalData localData
        {
            get {
                var tempDataAsString = CrossSettings.Current.GetValueOrDefault("localData", string.Empty);

                if (string.IsNullOrEmpty(tempDataAsString))
                    return new LocalData();

                return JsonConvert.DeserializeObject<LocalData>(tempDataAsString);
            }
            set
            {
                var tempDataAsString = JsonConvert.SerializeObject(value);
                CrossSettings.Current.AddOrUpdateValue("localData", tempDataAsString);
            }
        }
    }
}
