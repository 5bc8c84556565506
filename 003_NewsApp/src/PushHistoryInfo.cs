/*
 * Describes one pushed notification as decoded from JSON.
 */
using System;

using Newtonsoft.Json;

namespace NewsApp
{
	public class PushHistoryInfo
	{
		[JsonIgnore]
		public DateTime? Timestamp
		{
			get {
				return TimestampInternal.ToDateFromUnixTimestamp ();
			}
		}

		[JsonIgnore]
		public ItemType Type {
			get {
				return TypeInternal.GetItemType ();
			}
		}

		public long Id { get; set; }

		public string Alert { get; set; }

		public int AppId { get; set; }

		[JsonProperty ("post_id")]
		public long PostID { get; set; }

		[JsonProperty ("cat")]
		public long[] Categories { get; set; }

		/// <summary>
		/// The raw type and ts values are read into these private properties by their JsonProperty
		/// names; the public Type and Timestamp convert them on each access and are not serialized.
		/// </summary>
		[JsonProperty ("type")]
		string TypeInternal { get; set; }

		[JsonProperty ("ts")]
		int? TimestampInternal { get; set; }
	}
}
