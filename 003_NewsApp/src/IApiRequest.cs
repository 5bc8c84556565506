/*
 * Describes a request that gives its URL and builds a request URL from a server string. It is
 * handed a cached response, a network response or a network failure.
 */
namespace NewsApp
{
    public interface IApiRequest
    {
        string Url { get; }

        void OnCacheSuccess(string response);

        void OnNetworkSuccess(string response);

        void OnNetworkFailure();

        string GetRequestUrl(string server);
    }
}
