/*
 * Fetches the category list with a fixed query and hands each base class hook the matching part of
 * the decoded categories object.
 */
using System;
using System.Collections.Generic;

namespace NewsApp
{
	public class CategoriesRequest : GenericApiRequest<CategoriesRootObject, Categories>
	{
		public CategoriesRequest(Action<Categories> success, Action<Error> failure) : base(success, failure) {}

		public override string Url
		{
			get {
				return "ynaa=nh_categories&nh_prefix=nh";
			}
		}

		protected override Categories GetData(CategoriesRootObject root)
		{
			Categories categories = root.Categories;

			// Missing collections in the response become empty ones, so the returned Categories
			// never has null Items or ItemsDictionary; the dictionary is not filled from Items.
			if (categories.Items == null) {
				categories.Items = new List<Category>();
			}

			if (categories.ItemsDictionary == null) {
				categories.ItemsDictionary = new Dictionary<long, Category>();
			}

			return categories;
		}

		protected override DateTime? GetTimestamp(CategoriesRootObject root) {
			return root.Categories.Timestamp;
		}

		protected override Error GetError(CategoriesRootObject root) {
			return root.Categories.Error;
		}

		protected override int? GetChangeFlag(CategoriesRootObject root) {
			return root.Categories.Changes;
		}
	}
}
