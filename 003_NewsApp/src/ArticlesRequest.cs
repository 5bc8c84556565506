/*
 * Requests one category's articles: the query is built once at construction, so category 12 gives
 * nh_id=12 in Url, and parsing is inherited from ArticleListRequest.
 */
using System;
using System.Collections.Generic;

namespace NewsApp
{
	/// <summary>
	/// The articles of one category.
	/// </summary>
	public class ArticlesRequest : ArticleListRequest
	{
		readonly string _url;

		public ArticlesRequest(long categoryId, Action<List<ArticleInfo>> success, Action<Error> failure) : base (success, failure)
		{
			_url = String.Format ("ynaa=nh_articles&nh_id={0}&nh_prefix=nh", categoryId);
		}

		public override string Url
		{
			get {
				return _url;
			}
		}
	}
}
