/*
 * Newtonsoft.Json binds to these classes from the comment list response. A root object wraps a
 * Comments block that holds an error, a count, a comment status and the items. Each Comment
 * carries its author and a flat list of replies, so nesting goes only one level deep.
 */
using NewsApp.Resources;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NewsApp
{
    public class CommentAuthor
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("img")]
        public string Image { get; set; }
    }

    public class CommentReply
    {
        [JsonProperty("pos")]
        public int Position { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// The JSON key must match the server's spelling exactly, or ParentId stays null.
        /// </summary>
        [JsonProperty("parrent_id")]
        public string ParentId { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// The date is kept as the raw server string and not parsed.
        /// </summary>
        [JsonProperty("datum")]
        public string Date { get; set; }

        [JsonProperty("author")]
        public CommentAuthor Author { get; set; } 
    }

    public class Comment
    {
        [JsonProperty("pos")]
        public int Position { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
        [JsonProperty("datum")]
        public string Date { get; set; }

        [JsonProperty("author")]
        public CommentAuthor Author { get; set; }

        [JsonProperty("subitems")]
        public List<CommentReply> Responses { get; set; }
    }

    public class Comments
    {
        [JsonProperty("error")]
        public Error Error
        {
            get;
            set;
        }

        /// <summary>
        /// The server sends the count as a string, so it is not parsed into a number here.
        /// </summary>
        [JsonProperty("comments_count")]
        public string CommentsCount { get; set; }

        [JsonProperty("items")]
        public List<Comment> Items { get; set; }

        /// <summary>
        /// True only for the exact value "open". A null, different or differently cased status
        /// disables commenting. JsonIgnore keeps this computed value out of serialised JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsCanComment 
        {
            get{ return CommentStatusInternal == "open";}
        }
        [JsonProperty("comment_status")]
        public string CommentStatusInternal { get; set; }
    }

    public class CommentsRootObject
    {
        [JsonProperty("comments")]
        public Comments Comments { get; set; }
    }
}
