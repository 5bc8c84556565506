/*
 * Deserializes a single article reply: ArticleRootObject unwraps "article", whose Article carries
 * body content, metadata, an optional location and a nested image object. Integer flags from the
 * server sit in private properties and read as booleans that are true only for 1. The comment
 * status string and two Unix timestamps are likewise turned into typed values on every read.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class Article
    {
        public Article () {
            
        }

        [JsonProperty("error")]
        public Error Error { get; set; } 

        [JsonProperty("id")]
        public long Id { get; set; } 

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// True only when "showFeatureImageInPost" is exactly 1; a missing key leaves 0 and gives
        /// false.
        /// </summary>
        [JsonIgnore]
        public bool ShowFeatureImageInPost { get { return ShowFeatureImageInPostInt == 1; } }
        [JsonProperty("showFeatureImageInPost")]
        int ShowFeatureImageInPostInt { get; set; }

        [JsonProperty("content")]
        public string Content { get; set; }

        [JsonProperty("cat_id_array")]
        public List<int> CatIdArray { get; set; }

        /// <summary>
        /// Starts empty rather than null, so a reply without "post_type" still gives a non-null
        /// string; an explicit JSON null overrides it.
        /// </summary>
        [JsonProperty("post_type")]
        public string PostType { get; set; } = string.Empty;

        [JsonProperty("changes")]
        public int Changes { get; set; }

        [JsonIgnore]
        public bool ShowTextToSpeech { get { return ShowTextToSpeechInternal == 1; } }

        /// <summary>
        /// Defaults to 1, so text to speech shows unless the reply sends a value other than 1.
        /// </summary>
        [JsonProperty("showTextToSpeech")]
        int ShowTextToSpeechInternal { get; set; } = 1;

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("image_caption")]
        public string ImageCaption { get; set; }

        [JsonProperty("image_copyright")]
        public string ImageCopyright { get; set; }

        [JsonProperty("author_name")]
        public string author_name { get; set; }

        [JsonProperty("format")]
        public string Format { get; set; } 

        [JsonProperty("sharelink")]
        public string ShareLink { get; set; } 

        /// <summary>
        /// True only for the exact, case-sensitive string "open"; null or "closed" give false.
        /// </summary>
        [JsonIgnore]
        public bool IsCanComment { get { return CommentStatusInternal == "open"; } }

        [JsonProperty("comments_count")]
        public int CommentsCount { set; get; } 

        [JsonProperty("catid")]
        public long? CategoryId { get; set; } 

        /// <summary>
        /// Read from the "location" key; 1 turns ShowMap on, and LocationInfo holds the place
        /// details.
        /// </summary>
        [JsonProperty("location")]
        int ShowMapInternal { get; set; } 

        [JsonIgnore]
        public bool ShowMap { get { return ShowMapInternal == 1; } }

        [JsonProperty("location_info")]
        public LocationInfo LocationInfo { get; set; } 

        /// <summary>
        /// Here "img" is an object whose "src" gives the image address, unlike the plain string
        /// "img" in list items.
        /// </summary>
        [JsonProperty("img")]
        public Img Image { set; get; } 

        [JsonProperty("excerpt")]
        public string excerpt { get; set; } 

        [JsonProperty("thumb")]
        public List<string> Thumbs { get; set; } 

        [JsonProperty("timestamp")]
        public int? TimestampInternal { get; set; }

        [JsonIgnore]
        public DateTime? Timestamp
        {
            get
            {
                return DateUtils.ToDateFromUnixTimestamp(TimestampInternal);
            }
        }

        [JsonProperty("post_date")]
        int? PostDateInternal { get; set; }  

        [JsonIgnore]
        public DateTime? PostDate
        {
            get
            {
                return DateUtils.ToDateFromUnixTimestamp(PostDateInternal);
            }
        }

        [JsonProperty("comment_status")]
        string CommentStatusInternal { get; set; } 
    }

    public class LocationInfo
    {
        [JsonProperty("title")]
        public string Title { get; set; } 

        [JsonProperty("lat")]
        public double Latitude { get; set; } 

        [JsonProperty("lng")]
        public double Longitude { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; } 

        [JsonProperty("id")]
        public string Id { get; set; } 

        /// <summary>
        /// Kept as the raw string from "ts", not converted to a date.
        /// </summary>
        [JsonProperty("ts")]
        public string LastEditDate { get; set; }  

        [JsonProperty("cat_id")]
        public long CategoryId { get; set; } 

        [JsonProperty("pintype")]
        public string PinType { get; set; } 
    }

    public class Img
    {
        [JsonProperty("src")]
        public string Url { set; get; }
    }

    public class ArticleRootObject
    {
        [JsonProperty("article")]
        public Article Article { get; set; }
    }
}
