/*
 * JSON models for the dealer information reply. The dealerinfo key wraps the dealer's name,
 * locations, change counter, error, timestamp and onboarding texts, and each location lists its
 * brands. DealerInfoRequest reads its data, error, change counter and timestamp from the wrapped
 * object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NewsApp
{
    public class dealerInfoRootObject
    {
        [JsonProperty("dealerinfo")]
        public DealerInfo dealerInfo { get; set; }

    }
    
    public class DealerInfo
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("locations")]
        public List<location> Locations { get; set; }
        [JsonProperty("changes")]
        public int Changes { get; set; }
        [JsonProperty("error")]
        public Error Error { get; set; }
        /// <summary>
        /// Read-only view of the reply time, filled only by deserializing the private property
        /// below, which Json.NET reads because it carries JsonProperty.
        /// </summary>
        [JsonIgnore]
        public DateTime? Timestamp { get { return DateUtils.ToDateFromUnixTimestamp(TimestampInternal); } }
        [JsonProperty("timestamp")]
        private int? TimestampInternal { get; set; }
        [JsonProperty("onboarding")]
        public Onboarding Onboarding { get; set; }
    }

    /// <summary>
    /// Text blocks for the onboarding screens, all plain strings that stay null when the reply
    /// omits them.
    /// </summary>
    public class Onboarding
    {
        [JsonProperty("welcometitle1")]
        public string WelcomeTitle1 { get; set; }
        [JsonProperty("welcometitle2")]
        public string WelcomeTitle2 { get; set; }
        [JsonProperty("welcometext1")]
        public string WelcomeText1 { get; set; }
        [JsonProperty("welcometext2")]
        public string WelcomeText2 { get; set; }
        [JsonProperty("welcometo")]
        public string WelcomeTo { get; set; }
        [JsonProperty("userdatatext")]
        public string UserdataText { get; set; }
        [JsonProperty("locationstext")]
        public string LocationsText { get; set; }
        [JsonProperty("pushcentertext")]
        public string PushcenterText { get; set; }
        [JsonProperty("endtext")]
        public string EndText { get; set; }
        [JsonProperty("alertuserdata")]
        public string AlertUserdata { get; set; }
        [JsonProperty("alertlocations")]
        public string AlertLocations { get; set; }
        [JsonProperty("alertpushcenter")]
        public string AlertPushcenter { get; set; }
        [JsonProperty("brandstext")]
        public string BrandsText { get; set; }
    }

    /// <summary>
    /// One dealer location; its postid is an integer, while Profile keeps its locationpostid as a
    /// string.
    /// </summary>
    public class location
    {
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("default")]
        public bool IsDefault { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("street")]
        public string Street { get; set; }
        [JsonProperty("zip")]
        public string Zip { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        /// <summary>
        /// The coordinates are nullable, so a location without lat or lng gets null rather than 0.
        /// </summary>
        [JsonProperty("lat")]
        public float? Lat { get; set; }
        [JsonProperty("lng")]
        public float? Lng { get; set; }
        [JsonProperty("postid")]
        public int LocationPostID { get; set; }
        [JsonProperty("brands")]
        public List<Brands> brands { get; set; }

    }
    /// <summary>
    /// A brand offered at a location, with a flag for the default design.
    /// </summary>
    public class Brands
    {
        [JsonProperty("id")]
        public int ID { get; set; }
        [JsonProperty("title")]
        public string title { get; set; }
        [JsonProperty("default_design")]
        public bool defaultDesign { get; set; } 

    }
}
