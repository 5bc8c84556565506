/*
 * Persists the profile as one JSON string under the settings key "profile", deserializing on every
 * read and serializing on every write.
 */
using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.Collections.Generic;

namespace NewsApp
{
    public class ProfileStorage
    {
        public Profile profile
        {
            get
            {
                // Nothing saved gives empty text, which deserializes to null; each read returns a
                // new object, so edits persist only once assigned back.
                string profile = CrossSettings.Current.GetValueOrDefault("profile", string.Empty);
                Profile userprofile = Newtonsoft.Json.JsonConvert.DeserializeObject<Profile>(profile);
                return userprofile;
            }

            set
            {
                string profile = Newtonsoft.Json.JsonConvert.SerializeObject(value);
                CrossSettings.Current.AddOrUpdateValue("profile", profile);
            }
        }
        public ProfileStorage()
        {
                        
        }
    }
}
