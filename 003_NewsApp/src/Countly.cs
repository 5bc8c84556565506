/*
 * Reports app sessions and events to an analytics server through HTTP GET requests. OnStart sends
 * begin_session with device metrics and starts a one-second timer, whose OnTick sends the elapsed
 * session seconds every 30 ticks. OnStop sends end_session with the elapsed seconds. CountPush and
 * CountSharing each send one event with a type/title segmentation. All requests pass through
 * SendToCountly, which does nothing unless App.Config.CountlyIsActive is set, and which sends in
 * the background without reporting failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using JeffWilcox.Utilities.Silverlight;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace NewsApp
{
    /// <summary>
    /// Its analytic tool
    /// It partially Countly API
    /// https://github.com/Countly/countly-server/wiki/Collecting-Data#metrics
    /// </summary>
    public class Countly
    {
        /// <summary>
        /// Holds the result of MD5.GetMd5String over the configured key rather than the raw key,
        /// and this is the value sent as app_key.
        /// </summary>
        private readonly string _appKey;
        private readonly string _server;
        private readonly IHttpClient _httpClient;
        private readonly DeviceAppInfo _info;
        private bool _isStarted;
        /// <summary>
        /// _ticked counts timer seconds since the last duration report. _session numbers each
        /// OnStart so that a timer left from an earlier session can detect that it is stale.
        /// </summary>
        private int _ticked;
        private DateTime _started;
        private int _session;

        public Countly(IHttpClient httpClient, IDeviceAppInfoProvider infoProvider)
        {
            _httpClient = httpClient;
            _server = App.Config.CountlyServer;
            _appKey = MD5.GetMd5String(App.Config.CountlyAppKey);
            _info = infoProvider.GetInfo();
        }

        public void OnStart()
        {
            // A repeated OnStart without an intervening OnStop is ignored, so no second
            // begin_session and no second timer are started.
            if (!_isStarted)
            {
                _isStarted = true;
                _started = DateTime.Now;
                _ticked = 0;
                PostStart();
                // The timer stops itself by returning false from OnTick once _isStarted is
                // cleared, or once a newer session has started.
                var session = ++_session;
                // Example: OnStart, then OnStop and OnStart again within one second, makes
                // _session 2. The first timer's lambda then sees 1 != 2 and returns false before
                // calling OnTick, so only the new timer counts ticks.
                Device.StartTimer(TimeSpan.FromSeconds(1), () => session == _session && OnTick());
            }
        }

        public void OnStop()
        {
            // Only a running session sends end_session, and a second OnStop does nothing. The
            // timer is not cancelled here; its next tick sees _isStarted false and ends.
            if (_isStarted)
            {
                _isStarted = false;
                PostStop();
            }
        }

        public void CountPush(string pushType, string pushMessage)
        {
            Dictionary<string, string> segmentation = new Dictionary<string, string>
            {
                {"type", pushType},
                {"title", pushMessage}
            };
            PostEvent("push opened", 1, segmentation);
        }

        public void CountSharing(string sharingType, string subject)
        {
            Dictionary<string, string> segmentation = new Dictionary<string, string>
            {
                {"type", sharingType},
                {"title", subject}
            };
            PostEvent("Content shared", 1, segmentation);
        }

        private void PostStart()
        {
            var metrics = new CountlyMetrics
            {
                OsName = _info.OsName,
                OsVersion = _info.OsVersion,
                DeviceName = _info.DeviceName,
                AppVersion = _info.AppVersion,
                    ScreenResolution = $"{_info.ScreenWidth}x{_info.ScreenHeight}",
                Locale = _info.Locale
            };
            // The metrics value is a JSON object whose keys are the JsonProperty names on
            // CountlyMetrics, not the C# property names.
            var serialized = JsonConvert.SerializeObject(metrics);
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                {"begin_session", "1"},
                {"metrics", serialized}
            };

            SendToCountly(parameters);
        }

        private void PostStop()
        {
            // Seconds since OnStart, truncated by the int cast: 95.8 seconds is sent as 95.
            int duration = (int)(DateTime.Now - _started).TotalSeconds;
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                {"end_session", "1"},
                {"session_duration", duration.ToString()}
            };

            SendToCountly(parameters);
        }

        private void PostEvent(string key, int count, Dictionary<string, string> segmentation)
        {
            List<CountlyEvent> events = new List<CountlyEvent>
            {
                new CountlyEvent
                {
                    Key = key,
                    Count = count,
                    Segmentation = segmentation
                }
            };
            // The events value is a JSON array holding this single event.
            var serialized = JsonConvert.SerializeObject(events);
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                {"events", serialized},
            };

            SendToCountly(parameters);
        }

        private void PostDuration()
        {
            // Each report carries the total seconds since OnStart, so successive reports are about
            // 30, 60, 90 and so on.
            int duration = (int)(DateTime.Now - _started).TotalSeconds;
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                {"session_duration", duration.ToString()}
            };

            SendToCountly(parameters);
        }

        private void SendToCountly(Dictionary<string, string> parameters)
        {
            if (App.Config.CountlyIsActive)
            {
                // Each value is URL-escaped and a null becomes empty; for example, begin_session
                // with "1" gives "begin_session=1". The pairs are joined with "&" and appended
                // after the fixed app_key, device_id and timestamp fields.
                string parametersLine = string.Join("&", parameters.Select(p => $"{p.Key}={Uri.EscapeDataString(p.Value ?? string.Empty)}"));
                string url =
                    $"{_server}/i?app_key={_appKey}&device_id={App.Storage.AppSettings.Uuid}&timestamp={DateUtils.ToUnixTimestamp(DateTime.Now)}&{parametersLine}";

                // The request runs on a thread-pool task that the caller does not wait for. Any
                // exception thrown by the Get call is caught inside the task, so it does not reach
                // the caller.
                Task.Run(() =>
                {
					try
					{
						_httpClient.Get(url);
					}
					catch
					{
						// Analystic available only online. It might be temporary.
					}
                });
            }
        }

        /// <summary>
        /// Use timer for updating metrics
        /// </summary>
        private bool OnTick()
        {
            // Returning false stops Device.StartTimer from scheduling further ticks.
            if (!_isStarted)
            {
                return false;
            }
            _ticked++;
            // Every 30 one-second ticks, about 30 seconds, the running duration is sent and the
            // counter restarts from zero.
            if (_ticked == 30)
            {
                _ticked = 0;
                PostDuration();
            }
            return _isStarted;
        }

        /// <summary>
        /// The JSON field names come from the JsonProperty attributes, so renaming these properties
        /// does not change the payload.
        /// </summary>
        private class CountlyMetrics
        {
            [JsonProperty("_os")]
            public string OsName { get; set; }
            [JsonProperty("_os_version")]
            public string OsVersion { get; set; }
            [JsonProperty("_device")]
            public string DeviceName { get; set; }
            [JsonProperty("_app_version")]
            public string AppVersion { get; set; }
            [JsonProperty("_resolution")]
            public string ScreenResolution { get; set; }
            [JsonProperty("_locale")]
            public string Locale { get; set; }
        }

        private class CountlyEvent
        {
            [JsonProperty("key")]
            public string Key { get; set; }
            [JsonProperty("count")]
            public int Count { get; set; }
            [JsonProperty("segmentation")]
            public Dictionary<string, string> Segmentation { get; set; }
        }
    }
}
