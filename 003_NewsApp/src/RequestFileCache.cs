/*
 * Caches API response text on disk, one file per URL under the "api" subfolder of the device cache
 * folder, named by the MD5 string of the URL. Get reports NotFound, Expired or Ok from the file's
 * last write time and still returns the stored text when it has expired, so a caller can fall back
 * to stale data. Put overwrites the file, and one lock object guards reading and writing file
 * contents.
 */
using System;
using JeffWilcox.Utilities.Silverlight;
using System.IO;

namespace NewsApp
{
    class RequestFileCache : IRequestCache
    {
        /// <summary>
        /// 5 * 1000 ms, so an entry written more than five seconds ago counts as expired.
        /// </summary>
        private const int CACHE_TIMEOUT = 5 * 1000;

        private IIOService _io;
        private int _duration; // duration cache in ms
        private object _lock = new object();

        public RequestFileCache(IIOService io)
        {
            _duration = CACHE_TIMEOUT;
            _io = io;
        }

        public CacheItem Get(string url)
        {
            CacheItem item = new CacheItem();
            // if not exsist return NotFound
            string cacheFilePath = GetCacheFilePath(url);
            if (!_io.FileExists(cacheFilePath))
            {
                item.Result = CacheResult.NotFound;
                return item;
            }

            var lastWriteTime = _io.GetLastFileWriteTimeUt(cacheFilePath);
            var diffUtc = DateTime.UtcNow - lastWriteTime;
            // Example: a file written 7000 ms ago gives 7000 > 5000, so Expired; at exactly 5000 ms
            // the result is still Ok.
            item.Result = diffUtc.TotalMilliseconds > _duration ? CacheResult.Expired : CacheResult.Ok;

            lock (_lock)
            {
                item.Content = _io.ReadAllTextFromFile(cacheFilePath);
            }

            return item;
        }

        public void Put(string url, string response)
        {
            string cacheFilePath = GetCacheFilePath(url);
            lock (_lock)
            {
                _io.WriteAllTextToFile(cacheFilePath, response);
            }
        }

        private string GetCacheFilePath(string uri)
        {
            var apiDir = GetApiDir();
            // Runs on every lookup, so the folder is recreated if it was deleted between calls.
            _io.CreateDirectoryIfNotExists(apiDir);
            var urlHash = MD5.GetMd5String(uri);
            var path = Path.Combine(apiDir, urlHash);
            return path;
        }

        private string GetApiDir()
        {
            var cacheDir = _io.GetCacheFolder();
            return Path.Combine(cacheDir, "api");
        }
    }
}
