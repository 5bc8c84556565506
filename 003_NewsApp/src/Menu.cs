/*
 * Deserializes one menu entry from the server, keeping its type as a raw string that is turned
 * into an ItemType on each read. Its two timestamps arrive in different raw forms. It also carries
 * request type and ZentaRel lists like home preset items.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class Menu
    {
        [JsonProperty("pos")]
        public string Position { set; get; }  

        [JsonProperty("id")]
        public long Id { set; get; }  

        [JsonProperty("title")]
        public string Title { set; get; }  

        [JsonProperty("item_id")]
        public long ItemId { set; get; }  

        [JsonProperty("url")]
        public string Url { set; get; } 

        [JsonIgnore]
        public ItemType Type
        {
            get
            {
                return ItemTypeUtils.GetItemType (TypeInternal);
            }
        }

        [JsonProperty("post_date")]
        int PostDateInternal { get; set; } 

        [JsonIgnore]
        public DateTime? Timestamp
        {
            get
            {
                // The "ts" value arrives as a string; null, empty or "0" give null, and any other
                // text is parsed, so "abc" throws FormatException.
                if (!string.IsNullOrEmpty(TimestampInternal) && TimestampInternal != "0")
                    return DateUtils.ToDateTimeFromUnixTimestamp(Int32.Parse(TimestampInternal));

                return null;
            }
        }

        [JsonIgnore]
        public DateTime? PostDate
        {
            get
            {
                // Unlike Timestamp, a missing "post_date" is not null-checked: the int stays 0 and
                // is still converted.
                return DateUtils.ToDateTimeFromUnixTimestamp(PostDateInternal);
            }
        }

        [JsonProperty("type")]
        string TypeInternal { get; set; } 

        [JsonProperty("ts")]
        string TimestampInternal { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; } 

        [JsonProperty("receiver")]
        public string Receiver { get; set; }

        [JsonProperty("requesttypes")]
        public List<RequestTypeItem> RequestTypes { get; set; } 

        [JsonProperty("zentarel")]
        public List<ZentaRel> ZentaRel { get; set; } 

        [JsonProperty("date_request")]
        public string DateRequest { get; set; } 

        public override string ToString()
        {
            // Formats as title -> type, using the converted ItemType.
            return $"{Title} -> {Type}";
        }
    }
}
