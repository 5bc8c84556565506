/*
 * Wraps an HTTP client, a file-backed request cache and an HTML downloader to make the app's calls
 * against a configured server. The read calls built on GetResponse format a query, append device
 * parameters through GetRequestUrl, GET it, pass the text through FilterResponse and deserialize
 * it with Newtonsoft.Json, returning null when parsing fails. FilterResponse is the shared gate on
 * replies: it can open a login page through the dependency service and cut the payload out from
 * between start and end markers. The profile calls read and replace the profile held in
 * App.Storage, and sign their requests with an MD5 key built from the profile hash and the app id.
 * The cache methods report back to each IApiRequest through its cache-success, network-success and
 * network-failure callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace NewsApp
{
	public class Api
	{
		/// <summary>
		/// Used only by GetResponse&lt;T&gt;, and only when its backend flag is true.
		/// </summary>
		private const string BackendUrl = "https://backend.example";
		private readonly string _server;
		private HtmlDownloader _htmlDownloader;
		private IHttpClient _http;
		/// <summary>
		/// Keyed by request.Url; written by both network-loading methods after a successful
		/// download.
		/// </summary>
		private IRequestCache _requestCache;

		/// <summary>
		/// server is the base URL that the query strings are appended to; the cache and the
		/// downloader share the same io service.
		/// </summary>
		public Api(string server, IIOService io, IHttpClient http)
		{
			_server = server;
			_http = http;
			_requestCache = new RequestFileCache(io);
			_htmlDownloader = new HtmlDownloader(io);
		}

		public string Server 
		{
			get { return _server; }
		}

		/// <summary>
		/// Tries to loads data from cache.
		/// </summary>
		/// <param name="request">API request</param>
		/// <returns>true if cache hit happened and it was a success; otherwise false</returns>
		public bool TryLoadFromCache(IApiRequest request)
		{
			var url = request.GetRequestUrl(_server);
			// The lookup uses request.Url, not the url built above, and any result other than
			// NotFound counts as a hit.
			var cacheItem = _requestCache.Get(request.Url);
			if (cacheItem.Result != CacheResult.NotFound)
			{
				request.OnCacheSuccess(cacheItem.Content);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Loads from network. Should be called only after TryLoadFromCache().
		/// </summary>
		/// <param name="request">API request</param>
		public async Task LoadFromNetwork(IApiRequest request)
		{
			string text = null;
			// Any exception from building the URL, the GET or filtering is reported through
			// OnNetworkFailure, and the call returns before the cache is touched.
			try
			{
				var url = request.GetRequestUrl(_server);
				// FilterResponse returns null for an empty reply or a login page, and in that case
				// neither a success nor a failure callback is invoked.
				text = FilterResponse(await _http.Get(url));
				if (text != null)
				{
					JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(text));
					JsonValidatingReader validatingRead = new JsonValidatingReader(reader);
				}
			}
			catch
			{
				request.OnNetworkFailure();
				return;
			}

			if (text != null)
			{
				// The cache is written before OnNetworkSuccess, so a later TryLoadFromCache for
				// the same Url returns this text.
				_requestCache.Put(request.Url, text);
				request.OnNetworkSuccess(text);
			}
		}

		/// <summary>
		/// Makes API request firstly loading data from cache and then updating it from the network.
		/// It's a convenience method that combines the steps of TryLoadFromCache() and LoadFromNetwork().
		/// </summary>
		/// <param name="request">API request to execute</param>
		public async Task LoadFromCacheAndNetwork(IApiRequest request)
		{
			string text = null;
			var url = request.GetRequestUrl(_server);
			var cacheItem = _requestCache.Get(request.Url);
			// Cached content is delivered first, so a caller can receive OnCacheSuccess and then
			// OnNetworkSuccess for one request. An exception thrown inside OnCacheSuccess is
			// swallowed by the empty catch, and the network step still runs.
			if (cacheItem.Result != CacheResult.NotFound)
			{
				try
				{
					JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(cacheItem.Content));
					JsonValidatingReader validatingRead = new JsonValidatingReader(reader);
					request.OnCacheSuccess(cacheItem.Content);
				}
				catch
				{
					//it's not the good json..
				}
			}

			// From here the steps match LoadFromNetwork: failure callback on exception, then cache
			// write and success callback on non-null text.
			url = request.GetRequestUrl(_server);
			try
			{
				text = await _http.Get(url);
				text = FilterResponse(text);
				if (text != null)
				{
					JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(text));
					JsonValidatingReader validatingRead = new JsonValidatingReader(reader);
				}
			}
			catch
			{
				request.OnNetworkFailure();
				return;
			}

			if (text != null)
			{
				_requestCache.Put(request.Url, text);
				request.OnNetworkSuccess(text);
			}
		}
		#region Api

        public async Task<List<ArticleInfo>> GetArticles(int categoryId, int limit, int offset)
        {
            // For categoryId 5, limit 20 and offset 40 this yields
            // "ynaa=nh_articles&nh_id=5&nh_limit=20&nh_offset=40&nh_prefix=nh", which GetResponse
            // extends with device parameters.
            var req = string.Format("ynaa=nh_articles&nh_id={0}&nh_limit={1}&nh_offset={2}&nh_prefix=nh", categoryId, limit, offset);
            var rootObject = await GetResponse<ArticlesRootObject>(req);
            // Null when GetResponse gave null, that is, when filtering or deserialization failed.
            return rootObject != null ? rootObject.Articles.Items : null;
        }

		public async Task<Facebook> GetFacebookFeeds()
		{
			var req = "ynaa=nh_social&nh_id=1&nh_n=fb&nh_prefix=nh";
			var rootObject = await GetResponse<FacebookRootObject>(req);
			return rootObject != null ? rootObject.Facebook : null;
		}

		public async Task<Comments> GetComments(long articleId)
		{
			var req = string.Format("ynaa=nh_comments&nh_id={0}&nh_prefix=nh", articleId);
			CommentsRootObject rootObject = await GetResponse<CommentsRootObject>(req);
			return rootObject != null ? rootObject.Comments : null;
		}

		public async Task<List<ArticleInfo>> GetRelatedPosts(long articleId)
		{
			var req = string.Format(
				"ynaa=nh_related&nh_id={0}&nh_b={1}&nh_h={2}&nh_pl={3}&nh_pv={4}&nh_d=x86_64&nh_av={5}&nh_prefix=nh",
				articleId,
				App.DeviceAppInfo.ScreenWidth,
				App.DeviceAppInfo.ScreenHeight,
				App.DeviceAppInfo.OsName.ToLower(),
				App.DeviceAppInfo.OsVersion,
				App.DeviceAppInfo.AppVersion);

			var rootObject = await GetResponse<ArticlesRootObject>(req);
			return rootObject != null ? rootObject.Articles.Items : null;
		}

		public async Task<string> GetArticleHtmlContent(long articleId)
		{
            // The full URL, server included, is built here because the HTML downloader is called
            // directly instead of through GetResponse.
            var req = string.Format(
				"{0}?ynaa=nh_content&nh_id={1}&nh_prefix=nh&nh_b={2}&nh_h={3}&nh_pl={4}&nh_pv={5}&nh_d=x86_64&nh_av={6}",
				this._server,
				articleId,
				App.DeviceAppInfo.ScreenWidth,
				App.DeviceAppInfo.ScreenHeight,
				App.DeviceAppInfo.OsName.ToLower(),
				App.DeviceAppInfo.OsVersion,
				App.DeviceAppInfo.AppVersion);

            // Passing articleId makes IsLoginPage check only for the category-login marker in an
            // HTML reply; null comes back when that login page was shown.
            var content = FilterResponse(await _htmlDownloader.Download(req, false), articleId);
            return content;
		}

		public async Task<AddCommentResponse> AddComment(string comment, string email, string name, long articleId, string parentId = null)
		{
            // A fresh random hash is sent as nh_key on each call.
            var key = JeffWilcox.Utilities.Silverlight.MD5.GenerateRandomHash();
			var req = string.Format("{0}?ynaa=nh_comments&nh_action=add&nh_id={1}&nh_prefix=nh", this._server, articleId);

			if (parentId != null)
			{
				req += string.Format("&nh_comment_id={0}", parentId);
			}

			// Comment, email and name are URL-escaped, with null treated as empty, and all travel
			// in the query string while the form body stays empty.
			req += string.Format("&nh_comment={0}&nh_email={1}&nh_name={2}&nh_av=3.0&nh_key={3}", Uri.EscapeDataString(comment ?? string.Empty), Uri.EscapeDataString(email ?? string.Empty), Uri.EscapeDataString(name ?? string.Empty), key);
            var responseString = await _http.Post(req, new Dictionary<string, string>());
			// This reply skips FilterResponse, and a JSON error here propagates to the caller.
			var result = Newtonsoft.Json.JsonConvert.DeserializeObject<AddCommentResponseRootObject>(responseString);
			return result.Response;
		}

		public async Task<Articles> DoSearch(Dictionary<string, string> postDic, int limit, int offset)
		{
			var req = string.Format("{0}?ynaa=nh_search&nh_prefix=nh&nh_limit={1}&nh_offset={2}", this._server, limit, offset);
			
			var responseString = await _http.Post(req, postDic);
			responseString = FilterResponse(responseString);

			Articles articles;
			try
			{
                var rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ArticlesRootObject>(responseString);
				articles = rootObject.Articles;
			}
			catch (Newtonsoft.Json.JsonException)
			{
				// A JSON parse failure yields an empty Articles rather than null.
				articles = new Articles();
			}
			return articles;
		}

		public async Task<Profile> OrderLinkForEmail(String email)
		{
			// A new profile carrying a random hash is the POST body. The key is the MD5 of the
			// hash followed by the app id: hash "abc" with app id 7 signs "abc7".
			Profile profile = new Profile();
	        var hash = JeffWilcox.Utilities.Silverlight.MD5.GenerateRandomHash();
			profile.Hash = hash;
			var action = "orderlink";
			int appID = App.Config.AppId;
			var req = string.Format("{0}?mapp=nh_profile&nh_prefix=nh&nh_action={1}&nh_email={2}", this._server, action, Uri.EscapeDataString(email ?? string.Empty));
			req += "&nh_hash=" + profile.Hash + "&nh_key=" + JeffWilcox.Utilities.Silverlight.MD5.GetMd5String(profile.Hash + appID);

            var responseString = await _http.PostObject(req, profile);
			responseString = FilterResponse(responseString);
			
			Profile tempProfile;
			try
			{
				// Null comes back when filtering removed the reply or the JSON was invalid; the
				// stored profile is not changed by this call.
				if (responseString != null)
				{
					ProfileRootObject rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ProfileRootObject>(responseString);
					tempProfile = rootObject.Profile;
					return tempProfile;
				}
				return null;
			}
            catch (Newtonsoft.Json.JsonException)
			{
				tempProfile = null;
			}
            return tempProfile;
		}

		public async Task<bool> DeleteCarWithID(String carID)
		{
			// The stored profile's hash signs the request the same way as in OrderLinkForEmail.
			Profile profile = App.Storage.profileStorage.profile;
			int appID = App.Config.AppId;
			var req = string.Format("{0}?mapp=nh_profile&nh_prefix=nh&nh_action=vehicledelete&nh_vehicleid={1}", this._server, carID);
			req += "&nh_hash=" + profile.Hash + "&nh_key=" + JeffWilcox.Utilities.Silverlight.MD5.GetMd5String(profile.Hash + appID);

			var responseString = await _http.Get(req);
			responseString = FilterResponse(responseString);
			
			try
			{
				if (responseString != null)
				{
					ProfileRootObject rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ProfileRootObject>(responseString);
					Profile tempProfile = rootObject.Profile;
					
					// The stored profile is replaced only on NoError, but the chat service
					// attributes are refreshed whatever the error code.
					if (tempProfile.Error.Code == ErrorCode.NoError)
					{
						//only save changes if no error occurs
						App.Storage.profileStorage.profile = tempProfile;					
					}

					//update User-Attributes at intercom
					var chatServices = DependencyService.Get<IChatServices>();
					chatServices.updateUserWithAttributes();

					return tempProfile.Error.Code == ErrorCode.NoError;
				}
				return false;
			}
			catch
			{
				// Any exception, including one from a reply without Profile or Error, becomes
				// false.
				return false;
			}
		}

		public async Task<ZentaRelWishList> RegisterAppointment(ZentaRelWishList item)
		{
			// A null item returns null without a network call.
			if(item == null)
			{
				return null;
			}

			ZentaRelWishList wishList;
			var req = string.Format("{0}?mapps=registerAppointment", _server);
			var responseString = await _http.PostObject(req, item);
			responseString = FilterResponse(responseString);

			try
			{
				if (responseString != null)
				{
					wishList = Newtonsoft.Json.JsonConvert.DeserializeObject<ZentaRelWishList>(responseString);
					return wishList;
				}
				return null;
			}
			catch (Newtonsoft.Json.JsonException)
			{
				wishList = null;		
			}
			return wishList;
		}

		public async Task<List<ZentaRelWishList>> GetZentaRelWishList(String licensePlate, String operationID)
		{
			if (licensePlate == null)
			{
				return null;
			}

			// The object returned by profileStorage.profile is modified before posting: Vehicles
			// is cut down to the first vehicle whose plate matches, or to an empty list if none
			// does, and OperationID is set.
			Profile profile = App.Storage.profileStorage.profile;
			List<Vehicle> vehicles = new List<Vehicle>();
			foreach (Vehicle vehicle in profile.Vehicles)
			{
				// String.Equals here is an ordinal, case-sensitive comparison.
				if (vehicle.Licenseplate.Equals(licensePlate))
				{
					vehicles.Add(vehicle);
					break;
				}
			}
			profile.Vehicles = vehicles;

			profile.OperationID = operationID;

			List<ZentaRelWishList> wishLists;
			
			var req = string.Format("{0}?mapps=fillWishlist", this._server);
			var responseString = await _http.PostObject(req, profile);
            responseString = FilterResponse(responseString);
			
			try
			{
				if (responseString != null)
				{
					ZentaRelWishListRootObject rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ZentaRelWishListRootObject>(responseString);
					wishLists = rootObject.wishList;
					return wishLists;
				}
				return null;
			}
			catch (Newtonsoft.Json.JsonException)
			{
				wishLists = null;		
			}
			return wishLists;
		}

		public async Task<bool> AddOrUpdateProfile()
		{
			Profile profile = App.Storage.profileStorage.profile;
			var action = "save";
			// A null or empty hash marks a profile never sent before: a hash is generated and
			// stored and the action becomes "add"; otherwise "save" is used.
			if (string.IsNullOrEmpty(profile.Hash))
			{
				// it's the first time
                var hash = JeffWilcox.Utilities.Silverlight.MD5.GenerateRandomHash();
				profile.Hash = hash;
				App.Storage.profileStorage.profile = profile;
				action = "add";
			}

			int appID = App.Config.AppId;
			var req = string.Format("{0}?mapp=nh_profile&nh_prefix=nh&nh_action={1}", this._server, action);
			req += "&nh_hash=" + profile.Hash + "&nh_key=" + JeffWilcox.Utilities.Silverlight.MD5.GetMd5String(profile.Hash + appID);

			var responseString = await _http.PostObject(req, profile);
            responseString = FilterResponse(responseString);
			
			try
			{
				if (responseString != null)
				{
					ProfileRootObject rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ProfileRootObject>(responseString);
					Profile tempProfile = rootObject.Profile;
					if (tempProfile.Error.Code == ErrorCode.NoError)
					{
                        //only save changes if no error occurs
                        tempProfile.IntercomID = profile.IntercomID;
                        App.Storage.profileStorage.profile = tempProfile;

						//update User-Attributes at intercom
						var chatServices = DependencyService.Get<IChatServices>();
						chatServices.updateUserWithAttributes();
						return true;
					}
					return false;
				}
				return false;
			}
			catch (Newtonsoft.Json.JsonException)
			{
				return false;
			}
		}

		public async Task<bool> PostObjectToUrl<T>(string url, T obj)
		{
			// Always returns true once the post completes; the reply is filtered only so the login
			// checks run. Exceptions from PostObject reach the caller.
			var responseString = await _http.PostObject(url, obj);
			responseString = FilterResponse(responseString);
			return true;
		}

		public async Task<Push> registerTagsForPush(Dictionary<string, string> postDic)
		{
			// Sent to a fixed address, not to _server.
			var req = string.Format("https://www.backend.example/?bas=register_device");
			var responseString = await _http.Post(req, postDic);
			responseString = FilterResponse(responseString);
			Push push;
			try
			{
                var rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<PushRootObject>(responseString);
				push = rootObject.push;
			}
			catch (Newtonsoft.Json.JsonException)
			{
				// A parse failure yields an empty Push rather than null.
				push = new Push();
			}
			return push;
		}
		#endregion

        private async Task<T> GetResponse<T>(string url, bool backend = false)
        {
            var requestUrl = GetRequestUrl(backend ? BackendUrl : _server, url);
            string responseString = await _http.Get(requestUrl);
            var content = FilterResponse(responseString);
            // Any exception, including deserializing a null filtered reply, gives default(T),
            // which is null for the reference types used here.
            try
            {
                var response = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(content);
                return response;
            }
            catch
			{
				return default(T);				
            }
        }

        /// <summary>
        /// Returns the filtered text without parsing it.
        /// </summary>
        private async Task<string> GetResponse(string url)
        {
            var requestUrl = GetRequestUrl(_server, url);
            string responseString = await _http.Get(requestUrl);
            var content = FilterResponse(responseString);
            return content;
        }

        internal static string GetRequestUrl(string server, string url)
        {
            // For server "S" and url "a=1" this gives "S?a=1&nh_b=..." followed by screen size,
            // the lowercased OS name, OS version, a fixed nh_d value and app version.
            return string.Format(
				"{0}?{1}&nh_b={2}&nh_h={3}&nh_pl={4}&nh_pv={5}&nh_d=x86_64&nh_av={6}",
				server,
				url,
				App.DeviceAppInfo.ScreenWidth,
				App.DeviceAppInfo.ScreenHeight,
				App.DeviceAppInfo.OsName.ToLower(),
				App.DeviceAppInfo.OsVersion,
				App.DeviceAppInfo.AppVersion);
        }

        public static string FilterResponse(string response, long articleID = -1)
        {
            // The login check runs before the empty check; IsLoginPage returns false for null, so
            // a null reply still ends as null below.
            if (IsLoginPage(response, articleID))
            {
                return null;
            }
            if (String.IsNullOrEmpty(response))
            {
                return null;
            }
            if (!response.Contains("[#NH_DRARAVIA_START#]"))
            {
                return response;
            }
            // Remove extraneous characters
            int start = response.IndexOf("[#NH_DRARAVIA_START#]") + "[#NH_DRARAVIA_START#]".Length;
            int endMarker = response.IndexOf("[#NH_DRARAVIA_END#]", start);
            int ending = endMarker >= 0 ? endMarker - start : response.Length - start;
            string content = response.Substring(start, ending);
            return content;
        }

        private static bool IsLoginPage(string response, long articleID = -1)
        {
            var loginPresenter = DependencyService.Get<ILoginPresenter>();
            if (response != null && response.Contains("!DOCTYPE html"))
            {
                // An articleID of -1 means a non-article request: "credentials" opens the
                // login-and-password page, otherwise "password-protected=login" opens the
                // single-password page. With an article id only the category-login marker is
                // checked.
                if (articleID == -1)
                {
                    bool requiresLogin = response.Contains("credentials");
                    if (requiresLogin)
                    {
                        loginPresenter.ShowLoginPasswordAuthentificationPage();
                        return true;
                    }

                    bool requiresPassword = response.Contains("password-protected=login");
                    if (requiresPassword)
                    {
                        loginPresenter.ShowOnePasswordAuthentificationPage();
                        return true;
                    }
                }
                else if (response.Contains("[!!!NH-Category-Login!!!]") && articleID != -1L)
                {
                    loginPresenter.ShowCategoryLoginPasswordAuthentificationPage(articleID);
                    return true;
                }
            }
            else if (response != null)
            {
                // A non-HTML reply is read as an error object, and only the LoginRequired code
                // opens the login page; parse failures or a missing Error are swallowed and count
                // as no login page.
                try
                {
                    var rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ErrorRootObject>(response);
                    Error error = rootObject.Error;
                    if (error.Code == ErrorCode.LoginRequired)
                    {
                        loginPresenter.ShowLoginPasswordAuthentificationPage();
                        return true;
                    }
                }
                catch
                {
                }
            }
            return false;
        }
	}
}
