/*
 * Describes the JSON shape of wish-list check-in entries for Newtonsoft.Json. A root object holds
 * a list of entries, each with timing, ranking and score, a branch, and a nested wish list holding
 * preferences, the car and notification flags. JsonProperty maps each property to its JSON key, so
 * C# names may differ from the keys. The check-in time is kept as the raw string for
 * serialization, and a JsonIgnore'd DateTime? property converts it to local time and back.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

using System.Collections.Generic;

namespace NewsApp
{
    public class ZentaRelWishListRootObject
    {
        [JsonProperty("wishlist")]
        public List<ZentaRelWishList> wishList { get; set; }

    }
    public class ZentaRelWishList
    {
        /// <summary>
        /// Raw check-in time as sent in the JSON; the default empty string reads back as null
        /// through checkInTime.
        /// </summary>
        [JsonProperty("checkInTime")]
        public string _checkInTime { get; set; } = string.Empty;
        [JsonProperty("success_msg")]
        public string successMessage { get; set; }
        [JsonProperty("error")]
        public Error Error { get; set; }
        /// <summary>
        /// Filled from the "ranking" key; the JSON name, not the property name, decides the
        /// mapping.
        /// </summary>
        [JsonProperty("ranking")]
        public int rainking { get; set; }
        [JsonProperty("score")]
        public int score { get; set; }
        [JsonProperty("branch")]
        public Branch branch { get; set; }
        [JsonProperty("jobTypeCode")]
        public string jobTypeCode { get; set; }


        /// <summary>
        /// Not serialized; a computed view over _checkInTime.
        /// </summary>
        [JsonIgnore]
        public DateTime? checkInTime
        {
            // Each read rewrites the raw string itself, turning "T" into a space and dropping "Z",
            // so the pattern yyyy-MM-ddTHH:mm:ssZ becomes yyyy-MM-dd HH:mm:ss.
            get
            {
                _checkInTime = _checkInTime?.Replace("T", " ");
                _checkInTime = _checkInTime?.Replace("Z", string.Empty);
                if (string.IsNullOrEmpty(_checkInTime))
                {
                    return null;
                }

                try
                {
                    // Parsed with the invariant culture in exactly this pattern; any other shape,
                    // such as fractional seconds, throws and the catch returns null.
                    var date = DateTime.ParseExact(_checkInTime, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                    // The value is marked as UTC because the string no longer carries a zone once
                    // "Z" is removed; ToLocalTime then shifts it to the device's zone.
                    var newDate = DateTime.SpecifyKind(date, DateTimeKind.Utc);
                    return newDate.ToLocalTime();
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                // Null stores an empty string, which the getter reads back as null.
                if (value == null)
                {
                    _checkInTime = string.Empty;
                }
                else
                {
                    _checkInTime?.Replace("T", " ");
                    _checkInTime?.Replace("Z", string.Empty);
                    // The value is changed from local time to UTC and written with no 'T'
                    // or 'Z'; the getter reads it back as UTC.
                    _checkInTime = value.Value.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }

        /// <summary>
        /// Kept as a plain string with no conversion, unlike the check-in time.
        /// </summary>
        [JsonProperty("checkOutTime")]
        public string checkoutTime { get; set; }
        [JsonProperty("daySpan")]
        public int daySpan { get; set; }
        [JsonProperty("totalDurationTime")]
        public int totalDurationTime { get; set; }
        [JsonProperty("checkInResource")]
        public string checkInResource { get; set; }
        /// <summary>
        /// Uses the same "wishlist" key as the root object, but here it holds one WishList object,
        /// not a list.
        /// </summary>
        [JsonProperty("wishlist")]
        public WishList wishList { get; set; }
        [JsonProperty("internal")]
        public string internaString { get; set; }

    }

    public class Branch
    {
        [JsonProperty("id")]
        public string id { get; set; }
        [JsonProperty("databaseid")]
        public string databaseId { get; set; }

        [JsonProperty("branchLabel")]

        public string branchLabel { get; set; }
    }

    public class WishList
    {
        [JsonProperty("preferredBranch")]
        public string preferredBranch { get; set; }
        [JsonProperty("brand")]
        public string brand { get; set; }
        [JsonProperty("checkInDatePreference")]
        public string checkInDatePreference { get; set; }
        [JsonProperty("checkInTimePreference")]
        public string checkInTimePreference { get; set; }
        [JsonProperty("checkOutTimePreference")]
        public string checkOutTimePreference { get; set; }

        [JsonProperty("waitPreference")]
        public bool waitPreference { get; set; }

        [JsonProperty("callbackPreference")]
        public bool callbackPreference { get; set; }
        [JsonProperty("operations")]
        public List<string> operations { get; set; }

        [JsonProperty("car")]
        public Car car { get; set; }

        [JsonProperty("notifications")]
        public Notifications notifications { get; set; }

        [JsonProperty("note")]
        public string note { get; set; }


    }

    public class Car
    {
        [JsonProperty("id")]
        public string id { get; set; }
        [JsonProperty("brand")]
        public string brand { get; set; }
        [JsonProperty("model")]
        public string model { get; set; }
        [JsonProperty("license")]
        public string license { get; set; }
        [JsonProperty("VIN")]
        public string VIN { get; set; }
        /// <summary>
        /// Nullable, so a missing or null mileage stays null instead of 0.
        /// </summary>
        [JsonProperty("currentMileage")]
        public int? currentMileage { get; set; }

    }

    public class Notifications
    {
        /// <summary>
        /// Notification channel flags, read from the keys "SMS" and "SMTP".
        /// </summary>
        [JsonProperty("SMS")]
        public bool SMS { get; set; }

        [JsonProperty("SMTP")]
        public bool SMTP { get; set; }

    }
}
