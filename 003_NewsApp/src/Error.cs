/*
 * Reads a server error reply: ErrorRootObject unwraps the "error" key, and Error exposes the
 * private numeric "error_code" as an ErrorCode by a plain cast.
 */
using Newtonsoft.Json;

namespace NewsApp
{
    public class Error
    {
        public string Url { get; set; }

        [JsonIgnore]
        public ErrorCode Code
        {
            get
            {
                return (ErrorCode) CodeInternal;
            }
        }

        [JsonProperty("error_message")]
        public string Message { get; set; }

        [JsonProperty("error_code")]
        int CodeInternal { get; set; }
    }

    public class ErrorRootObject
    {
        [JsonProperty("error")]
        public Error Error { get; set; }
    }
}
