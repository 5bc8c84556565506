/*
 * Deserializes the start screen's teaser reply: TeaserRootObject unwraps "teaser", whose Teasers
 * holds the change count, the items and a Unix timestamp. A TeaserItem has the shape of a home
 * preset item plus its "thumb" image, and turns its raw "type" string into an ItemType on read.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class TeaserItem
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("thumb")]
        public string Thumb { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonIgnore]
        public ItemType Type
        {
            get { return ItemTypeUtils.GetItemType(TypeInternal); }
        }

        [JsonProperty("requesttypes")]
        public List<RequestTypeItem> RequestTypes { get; set; }

        [JsonProperty("zentarel")]
        public List<ZentaRel> ZentaRel { get; set; }

        [JsonProperty("date_request")]
        public string DateRequest { get; set; }

        [JsonProperty("type")]
        string TypeInternal { get; set; }
    }

    public class Teasers
    {
        [JsonProperty("error")]
        public Error Error { get; set; }

        [JsonProperty("changes")]
        public int Changes { get; set; }

        [JsonProperty("items")]
        public List<TeaserItem> Items { get; set; }

        [JsonIgnore]
        public DateTime? Timestamp
        {
            get { return DateUtils.ToDateFromUnixTimestamp(TimestampInternal); }
        }

        [JsonProperty("timestamp")]
        int? TimestampInternal { get; set; }
    }

    public class TeaserRootObject
    {
        [JsonProperty("teaser")]
        public Teasers Teasers { get; set; }
    }
}
