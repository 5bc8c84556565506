/*
 * Downloads full article pages and keeps them in a disk cache that lasts one day. HtmlDownloader
 * asks HtmlContentFileCache first only when the caller allows it. Otherwise it fetches through the
 * IHttpClient resolved from the Xamarin.Forms dependency service, and it always writes the fresh
 * page back. The cache keeps a running size total, seeded from the "html" folder size at
 * construction. When a write pushes the total to the limit, the whole folder is wiped and the
 * count restarts from that write.
 */
using System;
using System.Threading.Tasks;
using JeffWilcox.Utilities.Silverlight;

namespace NewsApp
{
    // используется для загрузки полной статьи
    public class HtmlDownloader
    {
        private HtmlContentFileCache _cache;
        private IHttpClient _http;

        public HtmlDownloader(IIOService io)
        {
            _cache = new HtmlContentFileCache(io);
            _http = Xamarin.Forms.DependencyService.Get<IHttpClient>();
        }

        /// <summary>
        /// Always goes to the network and refreshes the cached copy.
        /// </summary>
        public Task<string> Download(string url)
        {
            return Download(url, false);
        }

        public async Task<string> Download(string url, bool useCache)
        {
            string content;

            if (useCache)
            {
                var cacheResult = _cache.Get(url);
                // Only a fresh hit returns early. NotFound or Expired falls through to a network
                // fetch, so an expired copy is never returned here.
                if (cacheResult.Result == CacheResult.Ok)
                {
                    content = cacheResult.Content;
                    return content;
                }
            }

            content = await _http.Get(url);

            // Runs on every network fetch, so a forced download also renews the file's write time.
            _cache.Put(url, content);

            return content;
        }
    }

    public class HtmlContentFileCache
    {
        private IIOService _io;
        private readonly double _duration; // duration cache in ms
        private object _lock = new object();
        private long _cacheSize;

        /// <summary>
        /// 50 &lt;&lt; 20 is 52,428,800, compared against a total that Put grows by each string's
        /// Length.
        /// </summary>
        public long MAX_CACHE_SIZE = 50 << 20;

        public HtmlContentFileCache(IIOService io)
        {
            if (io == null) throw new ArgumentNullException("io");
            _io = io;
            _duration = TimeSpan.FromDays(1).TotalMilliseconds;

            var path = GetHtmlDir();
            _io.CreateDirectoryIfNotExists(path);
            _cacheSize = _io.GetFolderSize(path);
        }

        public CacheItem Get(string url)
        {

            CacheItem item = new CacheItem();
            string cacheFilePath = GetCacheFilePath(url);
            // The existence check, age check and read share one lock with Put, and Put deletes the
            // folder inside that lock, so a page cannot vanish between these steps.
            lock (_lock)
            {
                if (!_io.FileExists(cacheFilePath))
                {
                    item.Result = CacheResult.NotFound;
                    return item;
                }

                var lastWriteTime = _io.GetLastFileWriteTimeUt(cacheFilePath);
                var diffUtc = DateTime.UtcNow - lastWriteTime;
                item.Result = diffUtc.TotalMilliseconds > _duration ? CacheResult.Expired : CacheResult.Ok;
                item.Content = _io.ReadAllTextFromFile(cacheFilePath);
            }

            return item;
        }

        public void Put(string url, string content)
        {
            string cacheFilePath = GetCacheFilePath(url);
            lock (_lock)
            {
                _cacheSize += content.Length;
                // Example: with the total at 52,000,000 and a 500,000-character page, the sum of
                // 52,500,000 reaches the limit. Every cached page is then deleted and the total
                // becomes 500,000 before this page is written.
                if (_cacheSize >= MAX_CACHE_SIZE)
                {
                    RebuildCache();
                    _cacheSize = content.Length;
                }

                _io.WriteAllTextToFile(cacheFilePath, content);
            }
        }

        private void RebuildCache()
        {
            var htmlDir = GetHtmlDir();
            _io.DeleteFolder(htmlDir);
            _io.CreateDirectoryIfNotExists(htmlDir);
        }

        private string GetCacheFilePath(string uri)
        {
            var htmlDir = GetHtmlDir();
            _io.CreateDirectoryIfNotExists(htmlDir);
            var urlHash = MD5.GetMd5String(uri);
            var path = System.IO.Path.Combine(htmlDir, urlHash);
            return path;
        }

        private string GetHtmlDir()
        {
            var cacheDir = _io.GetCacheFolder();
            return System.IO.Path.Combine(cacheDir, "html");
        }
    }
}
