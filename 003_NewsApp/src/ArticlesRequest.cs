using System;
using System.Collections.Generic;

namespace NewsApp
{
	/// <summary>
	/// The articles of one category.
	/// </summary>
	public class ArticlesRequest : GenericApiRequest<ArticlesRootObject, List<ArticleInfo>>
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
