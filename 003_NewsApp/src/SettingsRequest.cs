/*
 * Fetches app settings with a fixed query and removes one menu entry from the result before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NewsApp
{
	public class SettingsRequest : GenericApiRequest<SettingsRootObject, Settings>
	{
		public SettingsRequest(Action<Settings> success, Action<Error> failure) : base (success, failure) {}

		public override string Url
		{
			get {
				return "ynaa=nh_settings&nh_prefix=nh";
			}
		}

		protected override Settings GetData(SettingsRootObject root)
		{
			Settings settings = root.Settings;

			List<Menu> menu = settings.Menu;

			if (menu != null)
			{
				// Only the first entry that passes either test is removed, in place: an entry with
				// Id -99, or an Application entry with Id 1. A null menu is left as it is.
				var item = menu.FirstOrDefault(e => e.Id == -99 || (e.Type == ItemType.Application && e.Id == 1));
				if (item != null)
					menu.Remove(item);
			}

			return settings;
		}

		protected override DateTime? GetTimestamp(SettingsRootObject root) {
			return root.Settings.Timestamp;
		}

		protected override Error GetError(SettingsRootObject root) {
			return root.Settings.Error;
		}

		protected override int? GetChangeFlag(SettingsRootObject root) {
			return root.Settings.Changes;
		}
	}
}
