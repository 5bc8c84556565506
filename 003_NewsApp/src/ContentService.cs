/*
 * Fetches article HTML by POSTing to the configured server, with device details in the query
 * string and the password in a header. It can serve the result from a file cache instead. A
 * non-empty password always forces a network fetch. When login info exists, absolute site URLs in
 * the response are rewritten to root-relative ones. Each network response is cached twice, under
 * an article-id key and under the full request URI.
 */
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Xamarin.Forms;
using ModernHttpClient;

using Newtonsoft.Json;
using System.Collections.Generic;

namespace NewsApp
{
	public class ContentService : IContentService
	{
		private readonly string _url;

		private readonly IHttpClient _httpClient = DependencyService.Get<IHttpClient>();

		private readonly RequestFileCache _requestCache;

		private readonly IIOService _ioService = DependencyService.Get<IIOService>();

        private readonly ICookiesService _cookiesService = DependencyService.Get<ICookiesService>();

        public ContentService()
		{
            _url = "ynaa=" + "nh_content";

            _requestCache = new RequestFileCache(_ioService);
        }
		
		#region interface implementation

		public async Task<string> GetArticleContent (long articleId, bool fromCache, string password)
		{
			string s_Server = App.Api.Server;

            string cacheKey = CacheKeyForArticleId(articleId);

            // For article 42 the query begins "ynaa=nh_content&nh_id=42&nh_prefix=nh", followed by
            // screen size, lowercased OS name, OS version and app version.
            string uri = string.Format(
				"{0}?{1}&nh_id={2}&nh_prefix=nh&nh_b={3}&nh_h={4}&nh_pl={5}&nh_pv={6}&nh_d=x86_64&nh_av={7}",
                s_Server, _url, articleId, App.DeviceAppInfo.ScreenWidth, App.DeviceAppInfo.ScreenHeight, App.DeviceAppInfo.OsName.ToLower(), App.DeviceAppInfo.OsVersion, App.DeviceAppInfo.AppVersion
            );

            var headers = new Dictionary<string, string>
            {
                { "acpwd-pass", password },
            };

            // A password check must reach the server, so a password never allows a cached answer.
            if (!string.IsNullOrEmpty(password)){
                fromCache = false;
            }

            if (fromCache)
			{
				string response = ReadFromCache(cacheKey);
				// A null or empty cached entry is treated as a miss and triggers a fetch.
				if (string.IsNullOrEmpty(response))
                {
                    response = await _httpClient.Post(uri, headers);

                    // With login info present, the base URL is normalised to end in "/" and each
                    // occurrence of it is replaced by "/". A link formed by the base URL plus
                    // "img/a.png" becomes "/img/a.png".
                    if (_cookiesService.HasLoginInfo() ||
                        (!String.IsNullOrEmpty(App.userLogin) && !String.IsNullOrEmpty(App.userPassword)))
                    {
                        String url = App.Config.Url;
                        if (!url.EndsWith("/"))
                        {
                            url += "/";
                        }
                        response = response.Replace(url, "/");
                    }

                    // The id key is the one read back by the cached path. The URI key stores the
                    // same content per exact request.
                    SaveToCache(response, cacheKey);
                    SaveToCache(response, uri);
                }

                return response;
            }
            else
            {
                string response = await _httpClient.Post(uri, headers);

                if (_cookiesService.HasLoginInfo() ||
                    (!String.IsNullOrEmpty(App.userLogin) && !String.IsNullOrEmpty(App.userPassword)))
                {
                    String url = App.Config.Url;
                    if (!url.EndsWith("/"))
                    {
                        url += "/";
                    }
                    response = response.Replace(url, "/");
                }

                SaveToCache(response, cacheKey);
                SaveToCache(response, uri);

                return response;
            }
        }

		#endregion

		#region local cache update

		private void SaveToCache(string response, string key)
		{
			_requestCache.Put(key, response);
		}

		private string ReadFromCache(string key)
		{
			string response = null;

			var result = _requestCache.Get(key);

			// Any result other than NotFound yields its content.
			if (result.Result != CacheResult.NotFound)
			{
				response = result.Content;
			}	
			return response;
		}

		private string CacheKeyForArticleId(long articleId)
		{
			// Article 42 maps to "article:content:id:42".
			return "article:content:id:" + articleId;
		}

		#endregion
	}
}
