/*
 * Holds the search configuration from the server: the list of form elements, a change count, a
 * Unix timestamp, and button and label texts that fall back to German defaults when the JSON omits
 * them. SearchRootObject wraps it under "items". SearchElementTypeUtils maps each element's raw
 * type string to the SearchElementType enum.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class SearchSettings
    {
        [JsonProperty("error")]
        public Error Error { get; set; }

        /// <summary>
        /// Binds to the key "elemets" exactly as written, so changing this attribute value would
        /// leave the list unfilled for the same JSON.
        /// </summary>
        [JsonProperty("elemets")]
        public List<SearchElement> SearchElements { get; set; }

        [JsonProperty("changes")]
        public int Changes { get; set; }

        /// <summary>
        /// Converted on each read from the private TimestampInternal through DateUtils, so the
        /// converted date is neither stored nor serialized.
        /// </summary>
        [JsonIgnore]
        public DateTime? Timestamp
        {
            get
            {
                return DateUtils.ToDateFromUnixTimestamp(TimestampInternal);
            }
        }

        /// <summary>
        /// Private, but Json.NET still reads and writes it because the JsonProperty attribute opts
        /// it in.
        /// </summary>
        [JsonProperty("timestamp")]
        private int? TimestampInternal { get; set; }

        /// <summary>
        /// A key present in the JSON overwrites the initializer, so a missing key keeps the
        /// default, for example "Filter".
        /// </summary>
        [JsonProperty(PropertyName = "OpenSearchButtonTitle")]
        public string OpenSearchButtonTitle { get; set; } = "Filter";
        [JsonProperty(PropertyName = "SearchDoButtonTitle")]
        public string SearchDoButtonTitle { get; set; } = "Übernehmen";
        [JsonProperty(PropertyName = "SearchCancelButtonTitle")]
        public string SearchCancelButtonTitle { get; set; } = "Abbrechen";
        [JsonProperty(PropertyName = "Search_Type_Text_Cancel_ButtonTitle")]
        public string Search_Type_Text_Cancel_ButtonTitle { get; set; } = "Abbrechen";
        [JsonProperty(PropertyName = "Search_Type_Text_OK_ButtonTitle")]
        public string Search_Type_Text_OK_ButtonTitle { get; set; } = "Übernehmen";
        [JsonProperty(PropertyName = "Search_Type_Select_Cancel_ButtonTitle")]
        public string Search_Type_Select_Cancel_ButtonTitle { get; set; } = "Abbrechen";
        [JsonProperty(PropertyName = "HitCounter")]
        public string HitCounter { get; set; } = "Anzahl Ergebnisse:";
        /// <summary>
        /// Defaults to true, unlike SearchElement.push_active, which is false unless the JSON sets
        /// it.
        /// </summary>
        [JsonProperty(PropertyName = "push_active")]
        public bool push_active { get; set; } = true;

        /// <summary>
        /// Has no initializer, so it is null unless the JSON provides it.
        /// </summary>
        [JsonProperty(PropertyName = "NoResultViewTitle")]
        public string NoResultViewTitle { get; set; }
    }

    public class SearchRootObject
    {
        [JsonProperty("items")]
        public SearchSettings Search { get; set; }
    }

    public static class SearchElementTypeUtils
    {
        /// <summary>
        /// Matches exact lower-case strings only: "Text", null or any other value falls through to
        /// Unknown.
        /// </summary>
        public static SearchElementType GetSearchElementType(string type)
        {
            switch(type)
            {
                case "text":
                    return SearchElementType.Text;
                case "select":
                    return SearchElementType.Select;
                case "hidden":
                    return SearchElementType.Hidden;
                case "push":
                    return SearchElementType.Push;
                case "reset":
                    return SearchElementType.Reset;
                default:
                    return SearchElementType.Unknown;
            };
        }
    }
}
