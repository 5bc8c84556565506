/*
 * Describes the events API call: a fixed query string serves as Url, and the overrides pull the
 * event list, timestamp and change count from the events object of the parsed root. GetError
 * always returns null, and no failure callback is passed to the base class.
 */
using System;
using System.Collections.Generic;
namespace NewsApp
{
    public class EventsRequest : GenericApiRequest<EventsRootObject, List<EventInfo>>
    {
        private readonly string _url;
        public EventsRequest(Action<List<EventInfo>> success) : base(success, null)
        {
            _url = "ynaa=nh_events&nh_prefix=nh";
        }

        public override string Url
        {
            get { return _url; }
        }

        protected override List<EventInfo> GetData(EventsRootObject root)
        {
            // The events object is read without a null check, so a response with no events object
            // throws here.
            return root.events.Items;
        }

        protected override DateTime? GetTimestamp(EventsRootObject root)
        {
            return root.events.Timestamp;
        }

        protected override Error GetError(EventsRootObject root)
        {
            return null;
        }

        protected override int? GetChangeFlag(EventsRootObject root)
        {
            return root.events.Changes;
        }
    }
}
