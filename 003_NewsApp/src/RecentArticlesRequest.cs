using System;
using System.Collections.Generic;

namespace NewsApp
{
	/// <summary>
	/// One page of the newest articles of all categories, or of the newsfeed when type is "newsfeed".
	/// </summary>
	public class RecentArticlesRequest : ArticleListRequest
	{
		readonly string _url;

		public RecentArticlesRequest(int limit, int offset, string type, Action<List<ArticleInfo>> success) : base (success, null)
		{
			_url = String.Format ("ynaa=nh_recent&nh_limit={0}&nh_offset={1}&nh_prefix=nh", limit, offset);
			if (type != null)
				_url += "&nh_type=" + type;
		}

		public override string Url
		{
			get {
				return _url;
			}
		}
	}
}
