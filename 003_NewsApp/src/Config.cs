/*
 * Loads the app's bundled configuration JSON through the platform's `IConfigLoader` and
 * deserializes it. `Load` then picks the site URL from `LocalUrls` by the device locale and turns
 * `PrimaryColor` into a Forms color. `Url` and `LoginButtonColor` are marked `JsonIgnore`, so they
 * are only ever set by `Load` or by callers, never read from the JSON.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace NewsApp
{
    public class Config
    {
        public Config() {}

        [JsonIgnore]
        public string Url { get; set; }
        public string NotificationHubConnectionString { get; set; }
        public string NotificationHubName { get; set; }
        public string GcmSenderId { get; set; }
        public string PackageName { get; set; }
        public string CountlyAppKey { get; set; }
        public string CountlyServer { get; set; }
        public bool CountlyIsActive { get; set; }
        public Dictionary<string,string> LocalUrls { get; set; }
        /// <summary>
        /// The central app service of backend settings and push history; the requests fall back to
        /// their own address when it is not set.
        /// </summary>
        public string CentralServiceUrl { get; set; }
        public int AppId { get; set; }
        public bool Chat_IsActive { get; set; }
        public string IntercomAppId { get; set; }
        public string IntercomAppApiKey_iOS { get; set; }
        public string IntercomAppApiKey_Android { get; set; }
        public int TunesID { get; set; }
        public string DeepLinkScheme { get; set; }
        public string DeepLinkHost { get; set; }
        public bool BranchIsActive {get; set;}
        public string BranchKey { get; set; }
        public string BranchUrl { get; set; }
        public string AppStoreLink { get; set; }
        public string PlayStoreLink { get; set; }
        public bool IsPreviewApp { get; set; }
        public bool IsMobilApp { get; set; }
        public string PrimaryColor { get; set; }

        /// <summary>
        /// Use PrimaryColor from config.json
        /// </summary>
        /// <value>The color of the login button.</value> 
        [JsonIgnore]
        public Xamarin.Forms.Color LoginButtonColor { get; set; }
        
        /// <summary>
        /// `LocalUrls` must be present in the JSON. When it is non-empty it must hold a "de" entry,
        /// which is used when no locale prefix matches, because the dictionary indexer throws for a
        /// missing key.
        /// </summary>
        public static Config Load()
        {
            var jsonString = Xamarin.Forms.DependencyService.Get<IConfigLoader>().GetConfigJson();
            var config = JsonConvert.DeserializeObject<Config>(jsonString);
            var device = Xamarin.Forms.DependencyService.Get<IDeviceAppInfoProvider>().GetInfo();
            var currentLocale = device.Locale;

            string url = null;
            if(config.LocalUrls.Count != 0) {
                url = config.LocalUrls["de"]; //FallBack german
                // Matches keys as prefixes of the locale: with keys "de" and "en", a locale of
                // "en-US" selects the "en" address. When several keys match, the first in
                // enumeration order wins.
                var localUrls = config.LocalUrls.FirstOrDefault(i => currentLocale.StartsWith(i.Key));
                // `FirstOrDefault` returns an empty key and value pair when nothing matches, so
                // comparing against a new default pair detects "no match" and keeps the "de"
                // fallback.
                if(!localUrls.Equals(new KeyValuePair<string, string>())) {
                    url = localUrls.Value;
                }
            }
            // An empty `LocalUrls` leaves `Url` null.
            config.Url = url;
            if(config.PrimaryColor != null)
            {
                config.LoginButtonColor = Xamarin.Forms.Color.FromHex(config.PrimaryColor);
            }
            return config;
        }
    }
}
