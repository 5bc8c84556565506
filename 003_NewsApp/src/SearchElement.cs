/*
 * Describes one search form field as read from JSON, along with its selectable values. The raw
 * "type" string is turned into an enum each time it is read. The post fields default to empty
 * strings when the JSON leaves them out.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
    public class SearchElement
    {
        [JsonProperty("pos")]
        public int Position { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("placeholder")]
        public string Placeholder { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("values")]
        public List<ElementValue> Values { get; set; }

        [JsonProperty("multiselect")]
        public bool MultiSelect { get; set; }

        [JsonProperty("type")]
        public string TypeInternal { get; set; }

        /// <summary>
        /// Computed on every read from TypeInternal through SearchElementTypeUtils, so it follows
        /// any change to the raw string. For example, "select" yields Select, and null or any
        /// unlisted string yields Unknown. JsonIgnore keeps it out of serialized output.
        /// </summary>
        [JsonIgnore]
        public SearchElementType SearchElementType {get{return SearchElementTypeUtils.GetSearchElementType(TypeInternal);}}

        /// <summary>
        /// The initializer keeps this non-null when the JSON has no "postValue" key.
        /// </summary>
        [JsonProperty(PropertyName = "postValue")]
        public string postValue { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "postLabel")]
        public string postLabel { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "postValue_active")]
        public bool postValue_active { get; set; }
        [JsonProperty(PropertyName = "push_active")] 
        public bool push_active { get; set; }
    }

    public class ElementValue
    {
        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("all")]
        public bool All { get; set; }

        [JsonProperty("selected")]
        public bool selected { get; set; }
    }
}
