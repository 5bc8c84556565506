/*
 * Maps the JSON push-status reply, which holds an error object, a change count and a timestamp
 * string under "ts", wrapped in a root object keyed "push".
 */
using Newtonsoft.Json;

namespace NewsApp
{
    public class Push
    {
        [JsonProperty("error")]
        public Error Error { get; set; }

        [JsonProperty("changes")]
        public int Changes { get; set; }

        [JsonProperty("ts")]
        public string LastEditDate { get; set; }
    }

    public class PushRootObject
    {
        [JsonProperty("push")]
        public Push push { get; set; }
    }
}
