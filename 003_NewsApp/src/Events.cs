/*
 * JSON shapes for the events response: EventsRootObject wraps Events, which carries a timestamp, a
 * change count and the list of EventInfo. Raw values such as Unix timestamps and the day flag are
 * read into private properties marked JsonProperty. JsonIgnore properties convert them on each
 * read.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class EventInfo
    {
        public EventInfo()
        {
        }

        public int pos { get; set; }

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subtitle")]
        public string Subtitle { get; set; }

        [JsonProperty("img")]
        public string Image { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("street")]
        public string Street { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("town")]
        public string Town { get; set; }
        /// <summary>
        /// Properties without JsonProperty are matched by name, and Newtonsoft.Json matches names
        /// without regard to case when it deserializes.
        /// </summary>
        public string city { get; set; }
        public string country { get; set; }
        public string plz { get; set; }
        public string address { get; set; }
        public object region { get; set; }
        public object province { get; set; }
        public string extra { get; set; }
        public string short_text { get; set; }
        public string sharelink { get; set; }
        public int timestamp { get; set; }
        public int post_date { get; set; }
        public string type { get; set; }
        public string thumb { get; set; }
        public int publish_timestamp { get; set; }
        public string event_id { get; set; }

        [JsonProperty("swd")]
        public string StartWeekday { get; set; }

        [JsonProperty("start_date")]
        public string StartDate { get; set; }

        [JsonProperty("end_date")]
        public string EndDate { get; set; }

        [JsonProperty("start_time")]
        public string StartTime { get; set; }

        [JsonProperty("end_time")]
        public string EndTime { get; set; }

        /// <summary>
        /// Newtonsoft.Json fills this private property because it carries JsonProperty; a missing
        /// start_ts leaves 0.
        /// </summary>
        [JsonProperty("start_ts")]
        private int StartTimestampInternal { get; set; }

        /// <summary>
        /// Converted on every read; the events page sorts events into periods by comparing this
        /// value with each period's end.
        /// </summary>
        [JsonIgnore]
        public DateTime StartTimestamp
        {
            get
            {
                return DateUtils.ToDateTimeFromUnixTimestamp(StartTimestampInternal);
            }
        }

        [JsonProperty("end_ts")]
        private int EndTimestampIntrenal { get; set; }

        [JsonIgnore]
        public DateTime EndTimestamp
        {
            get
            {
                return DateUtils.ToDateTimeFromUnixTimestamp(EndTimestampIntrenal);
            }
        }

        /// <summary>
        /// IsDayEvent is true only for the exact string "1"; any other value, or a missing day
        /// field, gives false.
        /// </summary>
        [JsonProperty("day")]
        private string DayInternal{ get; set; }

        [JsonIgnore]
        public bool IsDayEvent
        {
            get
            {
                return DayInternal == "1";
            }
        }

        public string ewd { get; set; }

        [JsonProperty("lat")]
        public double Latitude { get; set; }

        [JsonProperty("lng")]
        public double Longitude { get; set; }
    }

    public class Events
    {
        public Events()
        {
        }

        /// <summary>
        /// The raw Unix seconds stay private, and the getter below converts them on every read.
        /// </summary>
        [JsonProperty("timestamp")]
        private int TimestampInternal { get; set; }

        [JsonIgnore]
        public DateTime? Timestamp {
            get {
                return DateUtils.ToDateTimeFromUnixTimestamp(TimestampInternal);
            }
        }
        
        /// <summary>
        /// Handed back by EventsRequest as the change flag.
        /// </summary>
        [JsonProperty("changes")]
        public int Changes { get; set; }
        
        [JsonProperty("items")]
        public List<EventInfo> Items { get; set; }
    }
    
    public class EventsRootObject
    {
        public EventsRootObject()
        {
        }

        [JsonProperty("events")]
        public Events events { get; set; }
    }
}
