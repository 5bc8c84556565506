/*
 * Holds four string values serialized as JSON. JsonProperty maps each one to a lower-case key, and
 * each starts as an empty string, so a new instance has no null fields.
 */
using Newtonsoft.Json;

namespace NewsApp
{
    public class LocalData
    {
        [JsonProperty("locationid_vehiclerequest")]
        public string LocationId_VehicleRequest { get; set; } = string.Empty;

        [JsonProperty("locationid_testdrive")]
        public string LocationId_TestDrive { get; set; } = string.Empty;

        [JsonProperty("requesttype")]
        public string RequestType { get; set; } = string.Empty;

        [JsonProperty("daterequesttype")]
        public string DateRequestType { get; set; } = string.Empty;
    }
}
