/*
 * Deserializes the site settings reply: SettingsRootObject unwraps "settings", whose Settings holds
 * the menu, the theme and its colours, the UI texts (LangArray), the feature switches and the
 * usual error, change count and Unix timestamp. Colours arrive as hex strings ("#RRGGBB"), which
 * SettingsColorsConverter turns into Forms colours.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace NewsApp
{
    /// <summary>
    /// Json.NET fills each property from the JSON name in its attribute. A name missing from the
    /// reply leaves the property at its default, so an absent flag reads as 0 and an absent list or
    /// object as null.
    /// </summary>
    public class Settings
    {
        [JsonProperty("error")]
        public Error Error { get; set; }

        [JsonProperty("changes")]
        public int Changes { get; set; }

        [JsonProperty("menu")]
        public List<Menu> Menu { get; set; }

        /// <summary>
        /// The attribute hands this one value to SettingsColorsConverter, so colour keys are
        /// matched to properties by reflection rather than by JsonProperty names on SettingsColors.
        /// </summary>
        [JsonProperty("colors"), JsonConverter(typeof(SettingsColorsConverter))]
        public SettingsColors Colors { get; set; }

        [JsonProperty("theme")]
        public AppTheme Theme { get; set; }

        [JsonProperty("comments")]
        public int Comments { get; set; }

        [JsonProperty("related")]
        public int Related { get; set; }

        [JsonProperty("lang_array")]
        public LangArray LangArray { get; set; }

        [JsonProperty("ga_trackid")]
        public string GATrackId { get; set; }

        [JsonProperty("homescreentype")]
        public HomeScreenType HomeScreenType { get; set; }

        [JsonProperty("related_posts_style")]
        public RelatedPostsStyle RelatedPostsStyle { get; set; }

        [JsonProperty("hidedate")]
        public int HideDate { get; set; }

        [JsonProperty("hidesharing")]
        public int HideSharing { get; set; }

        [JsonProperty("hidepushhistory")]
        public int HidePushHistory { get; set; }

        [JsonProperty("usefeatureimageoriginalsize")]
        public int UseFeatureImageOriginalSize { get; set; }

        [JsonProperty("showtexttospeech")]
        public int ShowTextToSpeechInArticle { get; set; }

        [JsonProperty("showonboarding")]
        public int Showonboarding { get; set; }

        [JsonProperty("lang")]
        public string Lang { get; set; }

        [JsonProperty("chat_active")]
        public bool isChatActive { get; set; }

        [JsonProperty("chat_url")]
        public string Chat_Url { get; set; }

        [JsonProperty("logo")]
        public string LogoUrl { get; set; }

        /// <summary>
        /// This value is not stored; every read converts TimestampInternal again through DateUtils.
        /// </summary>
        [JsonIgnore]
        public DateTime? Timestamp
        {
            get { return DateUtils.ToDateFromUnixTimestamp(TimestampInternal); }
        }

        /// <summary>
        /// The property is private but still filled on read, because the JsonProperty attribute
        /// makes Json.NET use non-public members. The int? type lets a missing or null timestamp
        /// stay null instead of becoming 0.
        /// </summary>
        [JsonProperty("timestamp")]
        int? TimestampInternal { get; set; }
    }

    public class SettingsRootObject
    {
        [JsonProperty("settings")]
        public Settings Settings { get; set; }
    }

    /// <summary>
    /// Reads {"color01": "#RRGGBB", ...}: each key names a SettingsColors property, ignoring case.
    /// </summary>
    public class SettingsColorsConverter : JsonConverter
    {
        /// <summary>
        /// When a converter is attached by attribute, Json.NET uses it without calling CanConvert,
        /// so this check only counts where the converter is registered on a serializer.
        /// </summary>
        public override bool CanConvert(Type objectType) => objectType == typeof(SettingsColors);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null leaves Settings.Colors null, not an empty SettingsColors.
            if (reader.TokenType == JsonToken.Null)
                return null;
            var colors = new SettingsColors();
            // JObject.Load reads the whole object and leaves the reader after it. A colours value
            // that is an array or a number makes it throw.
            foreach (var pair in JObject.Load(reader))
            {
                // IgnoreCase lets "color01" find a property named Color01. Keys with no matching
                // public instance property are skipped.
                var property = typeof(SettingsColors).GetProperty(pair.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // Only string values are converted, so a number or null under a known key leaves
                // that colour at its default.
                if (property != null && pair.Value.Type == JTokenType.String)
                    property.SetValue(colors, Color.FromHex((string)pair.Value));
            }
            return colors;
        }

        /// <summary>
        /// With CanWrite false, Json.NET writes SettingsColors by its default rules and never calls
        /// WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
