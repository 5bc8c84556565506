/*
 * Outer JSON wrapper whose single locations key holds the Locations payload.
 */
namespace NewsApp
{
    using Newtonsoft.Json;

    public class LocationsRootObject
    {
        public LocationsRootObject()
        {
        }

        [JsonProperty("locations")]
        public Locations Locations { get; set; }
    }
}
