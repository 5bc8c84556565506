/*
 * Performs the two server logins by posting form fields and judging success only from the cookies
 * that come back. The email variant signs a query string with a device hash and the app id, and
 * accepts a cookie whose name contains either known key. The password variant looks for a
 * password-protection cookie. On success the chosen cookie's name and value go to CookiesService;
 * any other outcome ends in a thrown Exception, which callers treat as a failed login.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net;

using Newtonsoft.Json;

using Xamarin.Forms;

using ModernHttpClient;
using System.Net.Http;

namespace NewsApp
{
	public class LoginService : ILoginService
	{
		private const string PartOfWPAuthorityCookieKey = "wordpress_logged_in";
		private const string PartOf401AuthorityCookieKey = "PHPSESSID";

		private readonly ICookiesService _cookiesService = DependencyService.Get<ICookiesService> ();

		public LoginService ()
		{
		}

		public async Task Login (string email, string password, string baseURL, string param)
		{
			if (string.IsNullOrEmpty (email) || string.IsNullOrEmpty (password) || string.IsNullOrEmpty (baseURL)) {
				throw new Exception ("Password or Email is empty");
			}

			Dictionary<string, string> header = new Dictionary<string, string> () {
				{ "log", email },
				{ "pwd", password },
				{ "wp-submit", "Anmelden" },
				{ "testcookie", "1" }
			};

			var profile = App.Storage.profileStorage.profile;

			// Reuse the profile's stored hash when there is one; otherwise create a random hash
			// for this request.
			string hash = string.Empty;
			if (profile == null) {
				hash = JeffWilcox.Utilities.Silverlight.MD5.GenerateRandomHash ();
			} else if (string.IsNullOrEmpty (profile.Hash)) {
				hash = JeffWilcox.Utilities.Silverlight.MD5.GenerateRandomHash ();
			} else {
				hash = profile.Hash;
			}

			int appId = App.Config.AppId;
			string appendURL = string.Empty;
			if (string.IsNullOrEmpty (param)) {
				appendURL = string.Format ("?mapp=nh_profile&nh_prefix=nh&nh_action={0}", "login");
			} else {
				appendURL = string.Format ("?mapp=nh_profile&nh_prefix=nh&nh_action={0}&nh_param={1}", "login", param);
			}

			// nh_key is the MD5 of the hash text followed by the app id. For example, hash "abc"
			// with AppId 7 hashes "abc7".
			appendURL += "&nh_hash=" + hash + "&nh_key=" + JeffWilcox.Utilities.Silverlight.MD5.GetMd5String (hash + appId);

			var cookies = await SendLoginRequest (header, baseURL, appendURL, email, password);
			// The wordpress_logged_in cookie wins, and PHPSESSID is only a fallback when none
			// matches.
			var authorityCookie = cookies.FirstOrDefault (c => c.Name.Contains (PartOfWPAuthorityCookieKey));
			if (authorityCookie == null) {
				authorityCookie = cookies.FirstOrDefault (c => c.Name.Contains (PartOf401AuthorityCookieKey));
			}

			if (authorityCookie != null) {
				SetCookieToStorage (authorityCookie);
				// This variant keeps the credentials in App fields, not in CookiesService.
				App.userLogin = email;
				App.userPassword = password;
			} else {
				ThrowWrongCredentialExaption ();
			}

		}

		public async Task Login (string password, string baseURL)
		{
			if (string.IsNullOrEmpty (password) || string.IsNullOrEmpty (baseURL)) {
				throw new Exception ("Password is empty");
			}

			Dictionary<string, string> header = new Dictionary<string, string> () {
				{ "password_protected_pwd", password },
				{ "wp-submit", "Log In" },
				{ "testcookie", "1" },
				{ "password-protected", "login" }
			};

			var cookies = await SendLoginRequest (header, baseURL, "?password-protected=login", null, null);
			Cookie normal401Cookie = null;
			// There is no break, so with several matching cookies the last one in the handler's
			// list is kept.
			foreach (var c in cookies) {
				var cString = c.Name;
				if (cString.Contains ("_password_protected_auth")) {
					normal401Cookie = c;
				}
			}
			if (normal401Cookie != null) {
				SetCookieToStorage (normal401Cookie);
				// Only the password is persisted here, which later makes HasLoginInfo true for
				// auto-login.
				_cookiesService.Password = password;
			} else {
				ThrowWrongCredentialExaption ();
			}
		}

		private void SetCookieToStorage (Cookie cookie)
		{
			_cookiesService.CookieName = cookie.Name;
			_cookiesService.CookieValues = cookie.Value;
		}

		private void ThrowWrongCredentialExaption ()
		{
			throw new Exception ("Das von dir eingegebene Passwort ist falsch. Bitte versuche es noch einmal.");
		}

		private void ThrowNoPasscodeIsSetException ()
		{
			throw new Exception ("NoPasscodeIsSet");
		}


		private async Task<IEnumerable<Cookie>> SendLoginRequest (Dictionary<string, string> header, string baseURL, string additionalPartOfUrl, string email, string password)
		{
			// Cookies are read from this handler after the POST, and the response status is not
			// checked.
			var cookieHandler = new NativeCookieHandler ();
			var handler = new NativeMessageHandler (false, false, cookieHandler);

			using (var client = new HttpClient (handler)) {
				try {
					string url = baseURL + additionalPartOfUrl;
					var httpContent = new FormUrlEncodedContent (header);
					var httpResponse = await client.PostAsync (url, httpContent);
					var responseString = await httpResponse.Content.ReadAsStringAsync ();
					var uri = new Uri (baseURL);
					IEnumerable<Cookie> responseCookies = cookieHandler.Cookies;

					return responseCookies;
				} catch (Exception e) {
					System.Diagnostics.Debug.WriteLine (e.Message);
					// The exception is logged and then rethrown, so the public Login methods
					// propagate the failure.
					throw;
				}
			}
		}
	}
}
