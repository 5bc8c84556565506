/*
 * Deserializes article list replies: ArticlesRootObject unwraps "articles", whose Articles carries
 * sort settings, the total count and a list of ArticleInfo entries. ArticleInfo exposes a single
 * Id whichever of "id" or "post_id" the reply filled, and turns its raw "type" string into an
 * ItemType on each read.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class ArticleInfo
    {
        [JsonIgnore]
        public long Id
        {
            get
            {
                // Prefers "id" and falls back to "post_id"; if both are missing, reading Value on
                // the null post_id throws InvalidOperationException.
                return IdInternal != null ? IdInternal.Value : PostIdInternal.Value;
            }
        }

        [JsonProperty("id")]
        long? IdInternal { get; set; }

        [JsonProperty("post_id")]
        long? PostIdInternal { get; set; }

        [JsonProperty("pos")]
        public int Position { get; set; }  
   
        [JsonProperty("title")]
        public string Title { get; set; } 

        [JsonProperty("excerpt")]
        public string Excerpt { get; set; } 

        [JsonProperty("thumb")]
        public string Thumb { get; set; } 

        [JsonProperty("url")]
        public string Url { get; set; } 

        [JsonProperty("img")]
        public string Image { get; set; } 

        [JsonProperty("publish_timestamp")]
        public int? PublishTimestamp { get; set; }

        [JsonProperty("post_date")]
        public int? PostDate { get; set; }  

        [JsonProperty("cat_id")]
        public long? CategoryId { get; set; } 

        [JsonProperty("cat_id_array")]
        public List<int> Items { get; set; } 

        [JsonProperty("share_link")]
        public string ShareLink { get; set; }

        [JsonIgnore]
        public ItemType Type
        {
            get
            {
                return ItemTypeUtils.GetItemType(TypeInternal);
            }
        }

        [JsonProperty("type")]
        string TypeInternal { set; get; }

        /// <summary>
        /// Without an attribute this maps to a JSON key "timestamp" by name, separate from
        /// PublishTimestamp and PostDate.
        /// </summary>
        public int timestamp { set; get; }
    }

    public class Articles
    {
        [JsonProperty("error")]
        public Error Error { get; set; }   

        [JsonProperty("changes")]
        public int Changes { get; set; } 

        [JsonProperty("orderby")]
        public string OrderBy { get; set; } 

        [JsonProperty("order")]
        public string Order { get; set; } 

        [JsonProperty("items")]
        public List<ArticleInfo> Items { get; set; }

        [JsonProperty("total")]
        public int total { set; get; } 

        [JsonIgnore]
        public DateTime? Timestamp
        {
            get
            {
                // Prefers the "timestamp" key; only if converting it gives null is the "ts" value
                // converted and returned instead. When the first conversion succeeds it runs
                // twice.
                return DateUtils.ToDateFromUnixTimestamp(TimestampInternal) != null ? 
                    DateUtils.ToDateFromUnixTimestamp(TimestampInternal) : DateUtils.ToDateFromUnixTimestamp(TimestampInternal2);
            }
        }

        [JsonProperty("timestamp")]
        int? TimestampInternal { get; set; }

        [JsonProperty("ts")]
        int? TimestampInternal2 { get; set; }
    }

    public class ArticlesRootObject
    {
        [JsonProperty("articles")]
        public Articles Articles { get; set; }
    }
}
