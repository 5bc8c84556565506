/*
 * Fetches details for one event id from the configured server, sending device details in the
 * query. It parses the raw HTTP result as an EventRootObject and returns its Event, with no
 * caching and no response filtering.
 */
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Threading.Tasks;
using ModernHttpClient;
using System.Net.Http;

namespace NewsApp
{
    public class EventService : IEventService
    {
        readonly string _url;
        readonly IHttpClient _httpClient = DependencyService.Get<IHttpClient>();

        public EventService()
        {
            _url = $"ynaa=nh_event&nh_prefix=nh";
        }

        public async Task<EventInfo> GetEventInfo(long eventId)
        {
            var server = App.Api.Server;
            // The URL is built before the try block, so an exception here reaches the caller
            // instead of becoming null.
            var requestUrl = $"{server}?{_url}&nh_id={eventId}&nh_b={App.DeviceAppInfo.ScreenWidth}&nh_h={App.DeviceAppInfo.ScreenHeight}&nh_pl={App.DeviceAppInfo.OsName.ToLower()}&nh_pv={App.DeviceAppInfo.OsVersion}&nh_d=x86_64&nh_av={App.DeviceAppInfo.AppVersion}";
            try
            {
                var content = await _httpClient.Get(requestUrl);
                return JsonConvert.DeserializeObject<EventRootObject>(content).Event;
            }
            catch
            {
                // Both request failures and unparseable JSON end here as null.
                return null;
            }
        }
    }
}
