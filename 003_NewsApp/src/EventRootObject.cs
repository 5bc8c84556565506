/*
 * Wraps a single EventInfo read from the "event" field, using the same shape as the items of the
 * list.
 */
using Newtonsoft.Json;
namespace NewsApp
{
    public class EventRootObject
    {
        public EventRootObject()
        {
        }

        [JsonProperty("event")]
        public EventInfo Event { get; set; }
    }
}
