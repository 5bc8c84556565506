/*
 * Holds the teaser items as a set and replaces them only when the new ones differ.
 */
using System;
using System.Collections.Generic;

namespace NewsApp
{
	public class TeaserViewModel
	{
		public TeaserViewModel ()
		{
		}

		public List<TeaserItemViewModel> Items {
			get;
			set;
		}

		public bool Update(List<TeaserItemViewModel> newItems) {
			// A null list on either side or a change in length counts as changed. Otherwise items
			// are matched by position with Equals.
			var needUpdate = Items != null && newItems != null && Items.Count == newItems.Count;
			if (needUpdate) {
				for (var i = 0; i < Items.Count; i++) {
					var oldItem = Items [i];
					var newItem = newItems [i];
					if (!oldItem.Equals (newItem)) {
						needUpdate = false;
						break;
					}
				}
			}

			if (!needUpdate) {
				Items = newItems;
			}

			return !needUpdate;
		}
	}
}
