namespace NewsApp
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// 	Alle Locations
    /// </summary>
    /// <example>
    /// {
    /// 	"error": {
    ///			"title": "Livestream leider zurzeit nicht verf√ºgbar",
    ///			"msg": "Versuchen Sie es Computer. Geben Sie '127.0.0.1:8000' in die Adressleiste am oberen des Browser-Fensters ein.",
    ///			"extmsg": ""
    /// 	},
    /// 	"items": [
    /// 		{
    /// 			"id": 7,
    /// 			"title": "Event-Location",
    /// 			"lat": 49.2039124,
    /// 			"lng": 12.411197,
    /// 			"address": "Event-Location",
    /// 			"posts": [
    /// 				{
    /// 					"post_id": 146197,
    /// 					"type": "report",
    /// 					"cat_id": 6
    /// 				}
    /// 			],
    /// 			"pintype": "green"
    /// 		}
    /// 	],
    /// 	"title": "Alle Locations",
    /// 	"img": "",
    /// 	"ts": 1397292435,
    /// 	"changes": 1
    /// }
    /// </example>
    public class Locations
    {
        public Locations()
        {
        }

        [JsonProperty("error")]
        public Error Error { get; set; }

        [JsonProperty("items")]
        public List<LocationItem> Items { get; set; }

        [JsonProperty("img")]
        public string Image { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Seconds since the Unix epoch, as in the "ts" example value; being private, it is only
        /// readable through Timestamp.
        /// </summary>
        [JsonProperty("ts")]
        private int TimestampInternal { get; set; }

        /// <summary>
        /// Computed on every read from "ts" and not serialised; a missing "ts" gives 0, the epoch
        /// itself.
        /// </summary>
        [JsonIgnore]
        public DateTime Timestamp
        {
            get
            {
                return TimestampInternal.ToDateTimeFromUnixTimestamp();
            }
        }

        /// <summary>
        /// A missing "changes" field deserialises to 0.
        /// </summary>
        [JsonProperty("changes")]
        public int Changes { get; set; }
    }
}
