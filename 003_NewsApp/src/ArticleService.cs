/*
 * Fetches article JSON from the configured server, by article URL or by numeric id, and keeps the
 * filtered response text in a file-backed cache. Each GetArticleInfo overload builds a query from
 * _url plus device details, passes the HTTP result through Api.FilterResponse and returns the
 * Article from the parsed ArticleRootObject. Cache entries hold raw response strings that
 * ReadFromCache parses again on each read. Any exception inside either overload ends in a null
 * result.
 */
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Threading.Tasks;
using ModernHttpClient;
using System.Net.Http;

namespace NewsApp
{
    public class ArticleService : IArticleService
    {
        readonly string _url;
        /// <summary>
        /// Both collaborators come from the Xamarin.Forms DependencyService; _ioService is used
        /// only to build the request cache.
        /// </summary>
        readonly IHttpClient _httpClient = DependencyService.Get<IHttpClient>();
        readonly IIOService _ioService = DependencyService.Get<IIOService>();
        readonly RequestFileCache _requestCache;

        public ArticleService()
        {
            _url = $"ynaa=nh_article";
            _requestCache = new RequestFileCache(_ioService);
        }

        public async Task<Article> GetArticleInfo(string relatedPostURL, bool fromCache)
        {
            try
            {
                var server = App.Api.Server;
                // EscapeDataString keeps any ? or & in the article URL from splitting this query
                // string. The full URL is also the cache key read in the fromCache branch.
                var requestUrl = $"{server}?{_url}&nh_url={System.Uri.EscapeDataString(relatedPostURL)}&nh_prefix=nh&nh_b={App.DeviceAppInfo.ScreenWidth}&nh_h={App.DeviceAppInfo.ScreenHeight}&nh_pl={App.DeviceAppInfo.OsName.ToLower()}&nh_pv={App.DeviceAppInfo.OsVersion}&nh_d=x86_64&nh_av={App.DeviceAppInfo.AppVersion}";
                if (fromCache)
                {
                    var requestCache = ReadFromCache(requestUrl);
                    if (requestCache == null)
                    {

                        var result = await _httpClient.Get(requestUrl);

                        var response = Api.FilterResponse(result, -1);

                        try
                        {
                            // If the response isn't valid JSON or has no article, this line or the
                            // Id read below throws, and the catch returns null with nothing
                            // cached.
                            requestCache = JsonConvert.DeserializeObject<ArticleRootObject>(response).Article;
                            // Saving under the id key too lets GetArticleInfo(long, ...) hit the
                            // cache for the same article; for example, Id 42 is stored as
                            // article:id:42 as well as under the URL.
                            SaveToCache(response, CacheKeyForArticleId(requestCache.Id));
                            SaveToCache(response, requestUrl);
                        }
                        catch
                        {
                            requestCache = null;
                        }
                    }
                    return requestCache;
                }
                else
                {
                    // Bypassing the cache still refreshes both cache entries with the new
                    // response.
                    var result = await _httpClient.Get(requestUrl);

                    var response = Api.FilterResponse(result, -1);

                    try
                    {
                        var requestNoCache = JsonConvert.DeserializeObject<ArticleRootObject>(response).Article;
                        SaveToCache(response, CacheKeyForArticleId(requestNoCache.Id));
                        SaveToCache(response, requestUrl);
                        return requestNoCache;
                    }
                    catch
                    {
                        return null;
                    }
                }

            }
            catch
            {
                return null;
            }
        }

        public async Task<Article> GetArticleInfo(long articleId, bool fromCache, int timestamp = 0, bool noCacheLoadFromWeb = true)
        {
            try
            {
                var server = App.Api.Server;
                var requestUrl = $"{server}?{_url}&nh_id={articleId}&nh_prefix=nh&nh_b={App.DeviceAppInfo.ScreenWidth}&nh_h={App.DeviceAppInfo.ScreenHeight}&nh_pl={App.DeviceAppInfo.OsName.ToLower()}&nh_pv={App.DeviceAppInfo.OsVersion}&nh_d=x86_64&nh_av={App.DeviceAppInfo.AppVersion}&nh_ts={timestamp}";

                // Only the id forms this key, so the nh_ts timestamp has no effect on which entry
                // is read or written.
                var cacheKey = CacheKeyForArticleId(articleId);

                if (fromCache)
                {
                    var requestCache = ReadFromCache(cacheKey);
                    // When noCacheLoadFromWeb is false, a cache miss returns null without a
                    // network request.
                    if (requestCache == null && noCacheLoadFromWeb)
                    {
                        var result = await _httpClient.Get(requestUrl);

                        var response = Api.FilterResponse(result, -1);

                        try
                        {
                            requestCache = JsonConvert.DeserializeObject<ArticleRootObject>(response).Article;
                            SaveToCache(response, cacheKey);
                        }
                        catch
                        {
                            requestCache = null;
                        }
                    }
                    return requestCache;
                }
                else
                {
                    var result = await _httpClient.Get(requestUrl);

                    var response = Api.FilterResponse(result, -1);

                    try
                    {
                        var requestNoCache = JsonConvert.DeserializeObject<ArticleRootObject>(response).Article;

                        // A fresh fetch overwrites the cached entry only when Changes is 1. The
                        // article is returned either way, so a response with any other value is
                        // used once but not stored.
                        if (requestNoCache.Changes == 1)
                            SaveToCache(response, cacheKey);
                        return requestNoCache;
                    }
                    catch
                    {
                        return null;
                    }

                }

            }
            catch
            {
                return null;
            }
        }

        void SaveToCache(string response, string key)
        {
            _requestCache.Put(key, response);
        }

        Article ReadFromCache(string key)
        {
            Article responseFromCache = null;

            var cacheResponse = _requestCache.Get(key);

            // Any result other than NotFound is parsed; a corrupt entry yields null, so the
            // caller falls back to a network fetch.
            if (cacheResponse.Result != CacheResult.NotFound)
            {
                try
                {
                    responseFromCache = JsonConvert.DeserializeObject<ArticleRootObject>(cacheResponse.Content).Article;
                }
                catch
                {
                    responseFromCache = null;
                }
            }

            return responseFromCache;
        }

        /// <summary>
        /// Shared key format for id-based entries; for example, id 42 gives article:id:42.
        /// </summary>
        string CacheKeyForArticleId(long articleId)
        {
            return $"article:id:{articleId}";
        }
    }
}
