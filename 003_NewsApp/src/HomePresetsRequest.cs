/*
 * Requests the home presets list: Url is the query string that GenericApiRequest sends and caches
 * the reply under, and each override reads its field from the HomePresets object inside the reply.
 */
using System;
using System.Collections.Generic;

namespace NewsApp
{
	public class HomePresetsRequest : GenericApiRequest<HomePresetsRootObject, List<HomePresetItem>>
	{
		public HomePresetsRequest(Action<List<HomePresetItem>> success, Action<Error> failure) : base (success, failure) {}

		public override string Url
		{
			get {
				return "ynaa=nh_homepresets&nh_prefix=nh";
			}
		}

		protected override List<HomePresetItem> GetData(HomePresetsRootObject root) {
			return root.HomePresets.Items;
		}

		protected override DateTime? GetTimestamp(HomePresetsRootObject root) {
			return root.HomePresets.Timestamp;
		}

		/// <summary>
		/// The base class sends the reply to failure when this error's code is set, and otherwise
		/// passes GetData to success.
		/// </summary>
		protected override Error GetError(HomePresetsRootObject root) {
			return root.HomePresets.Error;
		}

		protected override int? GetChangeFlag(HomePresetsRootObject root) {
			return root.HomePresets.Changes;
		}
	}
}
