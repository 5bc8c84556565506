/*
 * Stores a response under its URL and returns a CacheItem for a URL.
 */
namespace NewsApp
{
    public interface IRequestCache
    {
        CacheItem Get(string url);

        void Put(string url, string response);
    }
}
