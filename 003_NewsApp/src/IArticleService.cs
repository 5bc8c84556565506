/*
 * Loads an article asynchronously, either by related URL or by numeric id, with cache and
 * timestamp options.
 */
using System.Threading.Tasks;

namespace NewsApp
{
    public interface IArticleService
    {
        Task<Article> GetArticleInfo(string relatedURL, bool fromCache);

        Task<Article> GetArticleInfo(long articleId, bool fromCache, int timestamp = 0, bool noCacheLoadFromWeb = true);
    }
}
