/*
 * Maps the backend's JSON settings reply into typed objects with Newtonsoft.Json. Each property is
 * bound to its JSON key, including hyphenated keys that are not valid C# names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NewsApp.Resources;

namespace NewsApp
{
    public class AdMobOptions
    {
        public AdMobOptions()
        {
        }

        [JsonProperty("active")]
        public int Active { get; set; }

        [JsonProperty("interstitial")]
        public int Interstitial { get; set; }

        [JsonProperty("interstitial-id")]
        public string InterstitialId { get; set; }

        [JsonProperty("interstitial-intervall")]
        public int InterstitialInterval { get; set; }

        [JsonProperty("banner")]
        public int Banner { get; set; }

        [JsonProperty("banner-id")]
        public string BannerId { get; set; }
    }

    /// <summary>
    /// Options read by list cells: `favorite_theme` 3 selects large favourite cells.
    /// </summary>
    public class Options
    {
        public Options()
        {
        }

        [JsonProperty("active")]
        public int Active { get; set; }


        [JsonProperty("admob")]
        public AdMobOptions AdMobOptions { get; set; }

        [JsonProperty("app_favorite_default_img")]
        public string favorite_default_img { get; set; } = String.Empty;

        [JsonProperty("app_favorite_theme")]
        public int favorite_theme { get; set; }
    }

    public class BackendSettings
    {
        public BackendSettings()
        {
        }

        [JsonProperty("error")]
        public Error Error { get; set; }

        [JsonProperty("options")]
        public Options Options { get; set; }

        [JsonProperty("menu")]
        public List<Menu> Menu { get; set; }

        [JsonProperty("changes")]
        public int Changes { get; set; }

        /// <summary>
        /// Computed from the raw stored number on every read. It is not serialized itself.
        /// </summary>
        [JsonIgnore]
        public DateTime? Timestamp {
            get { return DateUtils.ToDateFromUnixTimestamp(TimestampInternal); }
        }

        /// <summary>
        /// Private, but Newtonsoft still fills it because of the `JsonProperty` attribute.
        /// </summary>
        [JsonProperty("timestamp")]
        int? TimestampInternal { get; set; }
    }

    /// <summary>
    /// Outer JSON object whose `settings` key holds the actual settings.
    /// </summary>
    public class BackendSettingsRootObject
    {
        [JsonProperty("settings")]
        public BackendSettings BackendSettings { get; set; }

        public BackendSettingsRootObject()
        {
        }
    }

}
