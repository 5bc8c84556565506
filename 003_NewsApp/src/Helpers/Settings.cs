/*
 * Stores one string setting through the cross-platform settings plugin under "settings_key";
 * reading an unset key returns an empty string.
 */
using System.Collections.Generic;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace NewsApp.Helpers
{
	public static class Settings
	{
		private const string SettingsKey = "settings_key";
		private static readonly string SettingsDefault = string.Empty;

		private static ISettings AppSettings
		{
			get	{
				// Resolved on every access rather than cached.
				return CrossSettings.Current;
			}
		}

		public static string GeneralSettings {
			get {
				return AppSettings.GetValueOrDefault (SettingsKey, SettingsDefault);
			}
			set {
				AppSettings.AddOrUpdateValue (SettingsKey, value);
			}
		}
	}
}
