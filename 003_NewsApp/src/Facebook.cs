/*
 * Deserializes the social feed reply: FacebookRootObject unwraps "facebook", whose Facebook holds
 * the posts. A FacebookItem keeps the post's fields: "id" as "pageid_postid", the author under
 * "from", and the picture address URL-escaped as it arrives.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class FacebookItem
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("from")]
        public FacebookAuthor From { get; set; }

        [JsonProperty("caption")]
        public string Caption { get; set; }

        [JsonProperty("created_time")]
        public DateTime CreatedTime { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("picture")]
        public string Picture { get; set; }
    }

    public class FacebookAuthor
    {
        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class Facebook
    {
        [JsonProperty("items")]
        public List<FacebookItem> Items { get; set; }
    }

    public class FacebookRootObject
    {
        [JsonProperty("facebook")]
        public Facebook Facebook { get; set; }
    }
}
