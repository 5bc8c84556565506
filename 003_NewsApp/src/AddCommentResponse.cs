/*
 * Newtonsoft.Json binds to these classes from the response to posting a comment. The result sits
 * under the same "comments" key as the comment list, with the error, the new comment id and a
 * status string.
 */
using NewsApp.Resources;
using Newtonsoft.Json;

namespace NewsApp
{
	public class AddCommentResponse
	{
        [JsonProperty("error")]
        public Error Error
        {
            get;
            set;
        }

        [JsonProperty("comment_id")]
        public int CommentId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
	}

    public class AddCommentResponseRootObject
    {
        [JsonProperty("comments")]
        public AddCommentResponse Response { get; set; }
    }
}
