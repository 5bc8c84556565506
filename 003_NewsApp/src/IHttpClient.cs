/*
 * Makes HTTP GET and POST calls that return the response as a string. A POST sends either a string
 * dictionary or a typed object. Cookies can also be cleared.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NewsApp
{
    public interface IHttpClient
    {
        Task<string> Get(string url);

        Task<string> Post(string url, Dictionary<string, string> dataDictionary);

        Task<string> PostObject<T>(string url, T postObject);

        void ClearCookies();
    }
}
