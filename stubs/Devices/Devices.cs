/*
 * Stand-ins for the device and outside services of the Android head: the calendar, the clipboard,
 * the geocoder, the QR scanner (a page where the scanned text is typed), the push notification
 * hub, analytics, the mail composer, app indexing and the platform images. Each prints what it
 * did, so a run shows what reached the device; the calendar, clipboard, push hub and mail composer
 * keep what they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NewsApp.Services;
using Plugin.Settings;
using Xamarin.Forms;

namespace NewsApp.Devices
{
    static class Log
    {
        public static void Write(string line) => Console.WriteLine("[device] " + line);
    }

    /// <summary>
    /// The device calendar. Its events are kept in the settings store, so they last between runs
    /// as a phone's calendar does.
    /// </summary>
    public class CalendarService : ICalendarService
    {
        const string Key = "DeviceCalendarEvents";

        public Dictionary<string, CalendarEventInfo> Events =>
            CrossSettings.Current.GetValueOrDefault(Key, new Dictionary<string, CalendarEventInfo>());

        public void AddToCalendar(CalendarEventInfo info, Action<string, string> callback)
        {
            var id = Guid.NewGuid().ToString("N");
            var events = Events;
            events[id] = info;
            CrossSettings.Current.AddOrUpdateValue(Key, events);
            Log.Write($"calendar: added \"{info.Title}\" {info.StartTime:dd.MM.yyyy HH:mm} - {info.EndTime:dd.MM.yyyy HH:mm} at {info.Location} as {id}");
            callback(id, null);
        }

        public void RemoveFromCalendar(string id, Action<string> callback)
        {
            var events = Events;
            var removed = id != null && events.Remove(id);
            CrossSettings.Current.AddOrUpdateValue(Key, events);
            Log.Write($"calendar: removed {id}: {removed}");
            callback(removed ? null : "not in calendar");
        }
    }

    public class ClipboardService : IClipboardService
    {
        public string Text { get; private set; }

        public void SetText(string text)
        {
            Text = text;
            Log.Write("clipboard: " + text);
        }
    }

    /// <summary>
    /// Names the nearest of a few known places.
    /// </summary>
    public class GeocoderService : IGeocoderService
    {
        static readonly (double Lat, double Lng, string Name, string PostalCode, string SubLocality)[] Places =
        {
            (48.1374, 11.5755, "Marienplatz 1", "80331", "Altstadt"),
            (48.1540, 11.5560, "Dachauer Straße 110", "80636", "Maxvorstadt"),
            (52.5163, 13.3777, "Pariser Platz 1", "10117", "Mitte"),
            (50.1109, 8.6821, "Römerberg 23", "60311", "Altstadt"),
        };

        public Task<AddressShortInformation> GetAddressAsync(Location location)
        {
            if (location == null)
                return Task.FromResult<AddressShortInformation>(null);
            var place = Places.OrderBy(p => Math.Pow(p.Lat - location.Latitude, 2) + Math.Pow(p.Lng - location.Longitude, 2)).First();
            Log.Write($"geocoder: {location.Latitude}, {location.Longitude} -> {place.Name}, {place.PostalCode} {place.SubLocality}");
            return Task.FromResult(new AddressShortInformation { Name = place.Name, PostalCode = place.PostalCode, SubLocality = place.SubLocality });
        }
    }

    /// <summary>
    /// Shows a modal page where the code the camera would read is typed; Cancel gives null.
    /// </summary>
    public class QrCodeScanningService : IQrCodeScanningService
    {
        public bool CameraAuthorized { get; set; } = true;

        public bool IsCameraAuthorized() => CameraAuthorized;

        public async Task<string> ScanAsync()
        {
            var result = new TaskCompletionSource<string>();
            var entry = new Entry { Placeholder = "Scanned code" };
            var scan = new Button { Text = "Scan" };
            var cancel = new Button { Text = "Cancel" };
            scan.Clicked += (s, e) => result.TrySetResult(entry.Text);
            entry.Completed += (s, e) => result.TrySetResult(entry.Text);
            cancel.Clicked += (s, e) => result.TrySetResult(null);
            var page = new ContentPage { Title = "QR scanner", Content = new StackLayout { Children = { new Label { Text = "QR scanner" }, entry, scan, cancel } } };
            var navigation = Application.Current.MainPage.Navigation;
            await navigation.PushModalAsync(page);
            var text = await result.Task;
            if (navigation.ModalStack.Contains(page))
                await navigation.PopModalAsync();
            Log.Write("qr scanner: " + (text ?? "cancelled"));
            return text;
        }
    }

    public class PushHub : IPlatformSpecificPush
    {
        /// <summary>
        /// The tags the device is registered with: the subscribed categories, and "search" while
        /// the search alert is on.
        /// </summary>
        public List<string> Tags { get; private set; } = new List<string>();

        public void ResubscribeToNotificationHub()
        {
            var tags = App.Storage.PushSettings.SubscribedCategories.Select(c => c.ToString()).ToList();
            if (App.Storage.searchSettingsStorage.settings?.push_active == true)
                tags.Add("search");
            Tags = tags;
            Log.Write("push hub: subscribed to " + string.Join(", ", tags));
        }
    }

    public class AnalyticsService : IGoogleAnalyticsService
    {
        public void Setup(string gaTrackId) => Track("setup " + gaTrackId);

        public void TrackScreen(string screenName) => Track("screen " + screenName);

        public void TrackEvent(string category, string action, string label) => Track($"event {category}/{action}/{label}");

        void Track(string line) => Log.Write("analytics: " + line);
    }

    public class MailService : IPlatformSpecificMail
    {
        public readonly List<(string To, string Subject)> Mails = new List<(string, string)>();

        public void ShowMailPage(string to, string subject)
        {
            Mails.Add((to, subject));
            Log.Write($"mail composer: to {to}, subject \"{subject}\"");
        }
    }

    public class AppIndexingService : IAppIndexingService
    {
        public void Create() => Log.Write("app indexing: created");

        public void OnPageAppear(string title, string appUriFragment, string webUri = null)
            => Log.Write($"app indexing: appear \"{title}\" {appUriFragment} {webUri}");

        public void OnPageDisappear(string appUriFragment) => Log.Write("app indexing: disappear " + appUriFragment);
    }

    public class PlatformImages : IPlatformSpecificImages
    {
        public string StartScreen => "startscreen.png";
    }
}
