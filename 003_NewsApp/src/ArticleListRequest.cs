/*
 * Maps the common reply shape of article-list requests for GenericApiRequest: each override reads
 * one part of root.Articles (items, timestamp, error, change flag), so a subclass needs to supply
 * only Url.
 */
using System;
using System.Collections.Generic;

namespace NewsApp
{
	/// <summary>
	/// A request whose reply is a list of articles under "articles".
	/// </summary>
	public abstract class ArticleListRequest : GenericApiRequest<ArticlesRootObject, List<ArticleInfo>>
	{
		protected ArticleListRequest(Action<List<ArticleInfo>> success, Action<Error> failure) : base (success, failure) {}

		protected override List<ArticleInfo> GetData(ArticlesRootObject root) {
			return root.Articles.Items;
		}

		protected override DateTime? GetTimestamp(ArticlesRootObject root) {
			return root.Articles.Timestamp;
		}

		protected override Error GetError(ArticlesRootObject root) {
			return root.Articles.Error;
		}

		protected override int? GetChangeFlag(ArticlesRootObject root) {
			return root.Articles.Changes;
		}
	}
}
