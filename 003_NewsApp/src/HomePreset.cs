/*
 * Deserializes the home page preset reply: HomePresetsRootObject unwraps "homepresets", whose
 * HomePresets holds the change count, the item list and a Unix timestamp. Each HomePresetItem
 * describes one home page entry and keeps its raw "type" string private, turning it into an
 * ItemType through ItemTypeUtils on every read. Items also carry request type and ZentaRel lists as
 * they arrive.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class HomePresetItem
    {
        /// <summary>
        /// Starts as false, so an item whose reply lacks "hidetitle" reads false; an explicit JSON
        /// null still sets it to null.
        /// </summary>
        [JsonProperty("hidetitle")]
        public bool? HideTitle { get; set; } = false;

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("cat_id")]
        public long? CategoryId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("img")]
        public string Image { get; set; }

        /// <summary>
        /// Typed as object, so it holds whatever primitive Newtonsoft reads, such as a boxed long
        /// for 12 or a string for "12"; callers must check the runtime type.
        /// </summary>
        [JsonProperty("post_id")]
        public object PostId { get; set; }
       
        [JsonProperty("showsubcategories")]
        public int? ShowSubcategories { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonIgnore]
        public ItemType Type
        {
            get
            {
                return  ItemTypeUtils.GetItemType(TypeInternal);
            }
        }

        [JsonProperty("publish_timestamp")]
        public int? publish_timestamp { set; get; }

        /// <summary>
        /// Has no JsonProperty attribute, so Newtonsoft matches a JSON key named "pos" by the
        /// property name, ignoring case.
        /// </summary>
        public int pos { set; get; } 

        public int allowRemove { set; get; }

        [JsonProperty("requesttypes")]
        public List<RequestTypeItem> RequestTypes { get; set; } 

        [JsonProperty("zentarel")]
        public List<ZentaRel> ZentaRel { get; set; } 

        [JsonProperty("date_request")]
        public string DateRequest { get; set; } 

        [JsonProperty("type")]
        string TypeInternal { get; set; }
    }

    public class HomePresetsRootObject
    {
        [JsonProperty("homepresets")]
        public HomePresets HomePresets { get; set; }
    }

    public class RequestTypeItem
    {
        [JsonProperty("id")]
        public int ID { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }

    public class ZentaRel
    {
        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("groupid")]
        public string GroupID { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }  

        [JsonProperty("desciption")]
        public string Desciption { get; set; }   
    }

    public class HomePresets
    {
        [JsonProperty("error")]
        public Error Error { get; set; }

        [JsonProperty("changes")]
        public int Changes { get; set; }

        [JsonProperty("items")]
        public List<HomePresetItem> Items { get; set; }

        [JsonIgnore]
        public DateTime? Timestamp
        {
            get
            {
                // Recomputed on each read from the private "timestamp" seconds value through
                // DateUtils.
                return DateUtils.ToDateFromUnixTimestamp(TimestampInternal);
            }
        }

        [JsonProperty("timestamp")]
        int? TimestampInternal { get; set; }
    }
}
