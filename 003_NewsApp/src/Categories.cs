/*
 * Deserializes the category reply: CategoriesRootObject unwraps "categories", whose Categories
 * holds a list of Category items and a second id-keyed set under "ass_cats". Category keeps raw
 * server values private (integer flags, a string post id, Unix seconds and a type string) and
 * exposes typed views computed on each read.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class CategoriesRootObject
    {
        [JsonProperty("categories")]
        public Categories Categories { get; set; }
    }

    public class Categories
    {
        [JsonProperty("error")]
        public Error Error { get; set; } 

        [JsonProperty("changes")]
        public int Changes { get; set; } 

        [JsonProperty("items")]
        public List<Category> Items { get; set; }

        /// <summary>
        /// Newtonsoft turns each JSON object key into a long, so {"7": {...}} yields the entry
        /// under key 7; a non-numeric key makes deserialization fail.
        /// </summary>
        [JsonProperty("ass_cats")]
        public Dictionary<long, Category> ItemsDictionary { get; set; }

        [JsonIgnore]
        public DateTime? Timestamp
        {
            get
            {
                return DateUtils.ToDateFromUnixTimestamp(TimestampInternal);
            }
        }

        [JsonProperty("timestamp")]
        int? TimestampInternal { get; set; }
    }

    public class Category
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("parent_id")]
        public long ParentId { get; set; } 

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Defaults to true when the reply omits "pushDefaultActive".
        /// </summary>
        [JsonProperty("pushDefaultActive")]
        public bool PushActive { get; set; } = true;

        [JsonIgnore]
        public bool ShowOverviewposts
        {
            get
            {
                // Only the value 1 counts as true; 0, 2 or a missing key (left at 0) give false.
                return ShowOverviewpostsInternal == 1;
            }
        }

        [JsonIgnore]
        public bool ShowSubcategories
        {
            get
            {
                return ShowSubcategoriesInternal == 1;
            }
        }

        [JsonProperty("img")]
        public string Image { set; get; } 

        [JsonProperty("pos")]
        public int Position { set; get; } 

        [JsonProperty("post_img")]
        public string PostImage { set; get; } 


        [JsonProperty("post_id")]
        string PostIdInternal { set; get; } 

        [JsonIgnore]
        public long PostId
        {
            get
            {
                // TryParse sets postId to 0 on failure, so it is reset to -1: "42" gives 42, while
                // null, empty or "abc" give -1.
                var postId = -1L;
                if(!Int64.TryParse(PostIdInternal, out postId))
                    postId = -1L;
                return postId;
            }
        }

        [JsonProperty("showsubcategories")]
        int ShowSubcategoriesInternal { get; set; } 


        [JsonProperty("showoverviewposts")]
        int ShowOverviewpostsInternal { get; set; } 


        [JsonProperty("post_date")]
        int PostDateInternal { get; set; } 


        [JsonIgnore]
        public DateTime PostDate 
        {
            get
            {
                // A missing "post_date" leaves the int at 0, which is still passed to DateUtils.
                return DateUtils.ToDateTimeFromUnixTimestamp(PostDateInternal);
            }
        }

        [JsonProperty("type")]
        string TypeInternal { get; set; }

        [JsonIgnore]
        public ItemType Type
        {
            get
            {
                return ItemTypeUtils.GetItemType(TypeInternal);
            }
        }

        public override string ToString()
        {
            // Formats as id(parent) -> title, for example 5(2) -> Sport.
            return $"{Id}({ParentId}) -> {Title}";
        }
    }
}
