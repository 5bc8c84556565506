/*
 * Configures the generic API request for search settings. It fixes the query string and pulls the
 * data, timestamp and change count from the root's Search object.
 */
using System;
using Newtonsoft.Json;

namespace NewsApp
{
    public class SearchRequest : GenericApiRequest<SearchRootObject, SearchSettings>
    {
        private readonly string _url;

        public SearchRequest(Action<SearchSettings> success) : base(success, null)
        {
            _url = "ynaa=nh_search&nh_prefix=nh";
        }
            
        public override string Url{get { return _url; }}

        protected override SearchSettings GetData(SearchRootObject root)
        {
            return root.Search;
        }

        protected override DateTime? GetTimestamp(SearchRootObject root)
        {
            return root.Search.Timestamp;
        }

        /// <summary>
        /// Returns null, so the Error field on SearchSettings is never reported through this hook.
        /// </summary>
        protected override Error GetError(SearchRootObject root)
        {
            return null;
        }

        protected override int? GetChangeFlag(SearchRootObject root)
        {
            // Casts the non-nullable Changes count to int?, so this result always has a value.
            return (int?)root.Search.Changes;
        }
    }
}
