/*
 * Fetches an article's content by id, optionally from cache, with a password.
 */
using System.Threading.Tasks;

namespace NewsApp
{
    public interface IContentService
    {
        Task<string> GetArticleContent(long articleId, bool fromCache, string password);
    }
}
