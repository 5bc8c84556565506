/*
 * JSON model of one map location, with optional coordinates, linked posts and a pin colour. The
 * colour arrives as a private string and is exposed only through PinType.
 */
namespace NewsApp
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class LocationItem
    {
        public LocationItem()
        {
        }

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Nullable because a location may come without coordinates.
        /// </summary>
        [JsonProperty("lat")]
        public double? Latitude { get; set; }

        [JsonProperty("lng")]
        public double? Longitude { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("posts")]
        public List<LocationPost> Posts { get; set; }

        [JsonProperty("pintype")]
        private string PinTypeInternal { get; set; }

        [JsonIgnore]
        public LocationPinType PinType
        {
            get 
            {
                // "green" and "purple" map to their own pins; "red", null and any other text all
                // give Red.
                switch (PinTypeInternal)
                {
                    case "green":
                        return LocationPinType.Green;
                    case "purple":
                        return LocationPinType.Purple;
                    case "red":
                        return LocationPinType.Red;
                    default:
                        return LocationPinType.Red;
                }
            }
        }
    }
}
