/*
 * Fetches the start screen's teasers with a fixed query. The overrides pick the items, timestamp,
 * error and change count out of the "teaser" wrapper, so each one throws if the reply lacks it.
 */
using System;
using System.Collections.Generic;

namespace NewsApp
{
	public class TeaserRequest : GenericApiRequest<TeaserRootObject, List<TeaserItem>>
	{
		public TeaserRequest(Action<List<TeaserItem>> success, Action<Error> failure) : base (success, failure) {}

		public override string Url
		{
			get {
				return "ynaa=nh_teaser&nh_prefix=nh";
			}
		}

		protected override List<TeaserItem> GetData(TeaserRootObject root) {
			return root.Teasers.Items;
		}

		protected override DateTime? GetTimestamp(TeaserRootObject root) {
			return root.Teasers.Timestamp;
		}

		protected override Error GetError(TeaserRootObject root) {
			return root.Teasers.Error;
		}

		protected override int? GetChangeFlag(TeaserRootObject root) {
			// Changes is a plain int, so this never returns null; a missing count gives 0.
			return root.Teasers.Changes;
		}
	}
}
