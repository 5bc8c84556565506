/*
 * Keeps login credentials, an authentication cookie's name and value, and a permission flag in
 * persistent app settings through CrossSettings, with one settings key per property. Properties
 * read and write storage on every access with no cached copy. The Has methods are checks derived
 * from those stored strings.
 */
using System;

using Xamarin.Forms;
using Plugin.Settings;

namespace NewsApp
{
	public class CookiesService : ICookiesService
	{
		// Setting String Constants
		private const string UserAuthorityPassword = "UserAuthorityPassword";
		private const string UserAuthorityLogin = "UserAuthorityLogin";
		private const string UserAuthorityCookieName = "UserAuthorityCookieName";
		private const string UserAuthorityCookieValue = "UserAuthorityCookieValue";
		private const string PermissionToStoreLoginData = "PermissionToStoreLoginData";

		public CookiesService ()
		{
		}

		public bool HasCookieInfo ()
		{
			// Both cookie name and value must be non-empty. Unset keys read back as empty strings,
			// so a fresh install gives false.
			return !string.IsNullOrEmpty (CookieName) && !string.IsNullOrEmpty (CookieValues);
		}

		public bool HasLoginInfo ()
		{
			// Either field is enough. A stored password with an empty login counts, which is the
			// password-only case that the presenter's auto-login handles.
			return !string.IsNullOrEmpty (Login) || !string.IsNullOrEmpty (Password);
		}

		public string Password {
			get {
				return CrossSettings.Current.GetValueOrDefault (UserAuthorityPassword, string.Empty);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue (UserAuthorityPassword, value);
			}
		}

		public string Login {
			get {
				return CrossSettings.Current.GetValueOrDefault (UserAuthorityLogin, string.Empty);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue (UserAuthorityLogin, value);
			}
		}

		public string CookieName {
			get {
				return CrossSettings.Current.GetValueOrDefault (UserAuthorityCookieName, string.Empty);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue (UserAuthorityCookieName, value);
			}
		}

		public string CookieValues {
			get {
				return CrossSettings.Current.GetValueOrDefault (UserAuthorityCookieValue, string.Empty);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue (UserAuthorityCookieValue, value);
			}
		}

		public bool HasPermissionToStoreLoginData {
			get {
				// Defaults to true when the flag was never written.
				return CrossSettings.Current.GetValueOrDefault (PermissionToStoreLoginData, true);
			}
			set {
				CrossSettings.Current.AddOrUpdateValue (PermissionToStoreLoginData, value);
			}
		}
	}
}
