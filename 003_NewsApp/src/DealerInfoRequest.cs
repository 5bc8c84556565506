/*
 * Fetches dealer information through the generic API request with the dealerinfo query, then pulls
 * the data, timestamp, error and change counter out of the reply's dealerinfo object.
 */
using System;
using Newtonsoft.Json;

namespace NewsApp
{
    public class DealerInfoRequest : GenericApiRequest<
        dealerInfoRootObject,
        DealerInfo>
    {
        private readonly string _url;

        /// <summary>
        /// Only a success callback is passed; the failure callback is null.
        /// </summary>
        public DealerInfoRequest(Action<DealerInfo> success)
            : base(success, null)
        {
            _url = "ynaa=dealerinfo";
        }

        public override string Url { get { return _url; } }

        protected override DealerInfo GetData(dealerInfoRootObject root)
        {
            return root.dealerInfo;
            
        }

        protected override DateTime? GetTimestamp(dealerInfoRootObject root)
        {
            return root.dealerInfo.Timestamp;
        }

        protected override Error GetError(dealerInfoRootObject root)
        {
            return root.dealerInfo.Error;
        }

        protected override int? GetChangeFlag(dealerInfoRootObject root)
        {
            return root.dealerInfo.Changes;
        }
    }
}
