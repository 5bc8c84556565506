/*
 * Requests the location list and passes the parsed Locations to the success callback, with no
 * error callback. Every override reads from root.Locations, so each one assumes the response
 * contained a locations object. The timestamp and change flag come from the same object as the
 * data.
 */
namespace NewsApp
{
    using System;
    using Newtonsoft.Json;

    public class LocationRequest : GenericApiRequest<LocationsRootObject, Locations>
    {
        private readonly string _url;

        public LocationRequest(Action<Locations> success)
            : base(success, null)
        {
            // Fixed query string for the location list.
            _url = "ynaa=nh_locations&nh_prefix=nh";
        }

        public override string Url
        {
            get
            {
                return _url;
            }
        }

        protected override Locations GetData(LocationsRootObject root)
        {
            return root.Locations;
        }

        protected override DateTime? GetTimestamp(LocationsRootObject root)
        {
            return root.Locations.Timestamp;
        }

        protected override Error GetError(LocationsRootObject root)
        {
            return root.Locations.Error;
        }

        protected override int? GetChangeFlag(LocationsRootObject root)
        {
            return root.Locations.Changes;
        }
    }
}
