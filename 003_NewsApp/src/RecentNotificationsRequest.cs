/*
 * Requests one page of an app's push history from the central service, selected by offset and
 * limit, and returns the Items list of the decoded pushes object.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace NewsApp
{
	class RecentNotificationsRequest : GenericApiRequest<PushHistoryRootObject, List<PushHistoryInfo>>
	{
		readonly string _url;

		public RecentNotificationsRequest (int appId, int offset, int limit, Action<List<PushHistoryInfo>> success, Action<Error> failure) : base (success, failure)
		{
			// For appId 5, offset 20 and limit 10 the query is
			// bas=nh_push_history&id=5&offset=20&limit=10&nh_prefix=nh; all three values are
			// integers, so nothing needs escaping.
			_url = String.Format ("bas=nh_push_history&id={0}&offset={1}&limit={2}&nh_prefix=nh", appId, offset, limit);
		}

		public override string Url
		{
			get {
				return _url;
			}
		}

		public override string GetRequestUrl(string server)
		{
			return base.GetRequestUrl(App.Config.CentralServiceUrl ?? "https://appservice.example/");
		}

		protected override List<PushHistoryInfo> GetData (PushHistoryRootObject root)
		{
			return root.Pushes.Items;
		}

		protected override DateTime? GetTimestamp (PushHistoryRootObject root)
		{
			return root.Pushes.Timestamp;
		}

		protected override Error GetError (PushHistoryRootObject root)
		{
			return root.Pushes.Error;
		}

		protected override int? GetChangeFlag (PushHistoryRootObject root)
		{
			return root.Pushes.Changes;
		}
	}
}
