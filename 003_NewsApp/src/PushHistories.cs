/*
 * Holds one page of decoded push history, keeping the raw JSON timestamp private and exposing it
 * converted to a DateTime.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NewsApp
{
	public class PushHistories
	{
		[JsonIgnore]
		public DateTime? Timestamp
		{
			get {
				return TimestampInternal.ToDateFromUnixTimestamp ();
			}
		}

		public Error Error { get; set; }

		public int Changes { get; set; }

		public string OrderBy { get; set; }

		public string Order { get; set; }

		public List<PushHistoryInfo> Items { get; set; }

		[JsonProperty ("timestamp")]
		int? TimestampInternal { get; set; }
	}
}
