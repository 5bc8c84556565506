/*
 * Text renderers for the views of places, search and the browser that native renderers drew (part
 * of the text renderer stand-in): the push center's category switches, the search form's rows and
 * result tiles, the event detail (through EventRendererBase, as the native event renderer), the
 * locations map's pins, the car finder's map and the in-app web view. The car finder's map offers
 * a line where the device position is typed ("lat,lng"), as a position fix would set it. The web
 * view loads the page itself, shows its text and links and keeps the history behind back /
 * forward / reload. As Android hands a mailto: link to the mail app, the platform hands it to the
 * mail composer (IPlatformSpecificMail).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using NewsApp;

namespace Xamarin.Forms.Platform.Text
{
    public static partial class AppTextRenderers
    {
        static readonly ConditionalWeakTable<EventView, EventTextRenderer> EventRenderers = new ConditionalWeakTable<EventView, EventTextRenderer>();
        static readonly ConditionalWeakTable<CarFinderMap, CarMapState> CarMaps = new ConditionalWeakTable<CarFinderMap, CarMapState>();
        static readonly ConditionalWeakTable<InAppWebView, Browser> Browsers = new ConditionalWeakTable<InAppWebView, Browser>();

        static partial void RegisterPlaceViews()
        {
            TextRenderers.Register<PushOptionsListView>(RenderPushOptions);
            TextRenderers.Register<SearchListView>(RenderSearchRows);
            TextRenderers.Register<SearchTilesView>(v => Tiles((v.BindingContext as SearchInformationViewModel)?.Tiles));
            TextRenderers.Register<EventView>(v => EventRenderers.GetValue(v, view => new EventTextRenderer(view)).Lines());
            TextRenderers.Register<LocationsView>(v => ((v.BindingContext as LocationsInformationViewModel)?.Items ?? new List<LocationItemViewModel>())
                .Select(pin => new TextLine("Pin: " + pin.Title + (string.IsNullOrEmpty(pin.Address) ? "" : ", " + pin.Address)
                    + " (" + Coordinates(pin.Latitude.Value, pin.Longitude.Value) + ") " + pin.PinType, Run(pin.ClickCommand))));
            TextRenderers.Register<CarFinderMap>(v => CarMaps.GetValue(v, view => new CarMapState(view)).Lines());
            TextRenderers.Register<InAppWebView>(v => Browsers.GetValue(v, view => new Browser(view)).Lines());

            var services = TextPlatform.Current.Services;
            var opened = services.UriOpened;
            services.UriOpened = uri =>
            {
                opened(uri);
                if (uri.Scheme == "mailto")
                {
                    var mailto = uri.OriginalString.Substring("mailto:".Length);
                    var subject = Uri.UnescapeDataString(Regex.Match(mailto, @"[?&]subject=([^&]*)").Groups[1].Value);
                    DependencyService.Get<IPlatformSpecificMail>()?.ShowMailPage(Uri.UnescapeDataString(mailto.Split('?')[0]), subject);
                }
            };
        }

        static string Coordinates(double latitude, double longitude) =>
            latitude.ToString(CultureInfo.InvariantCulture) + ", " + longitude.ToString(CultureInfo.InvariantCulture);

        /// <summary>A switch per category; a tap tells the list's command the category and its new state.</summary>
        static IEnumerable<TextLine> RenderPushOptions(PushOptionsListView list) =>
            (list.ItemsSource?.OfType<Category>() ?? Enumerable.Empty<Category>()).Select(category =>
            {
                var subscribed = category.IsSubscribedToPushes();
                return new TextLine("Push: " + category.Title + ": " + (subscribed ? "on" : "off"), Run(list.Command,
                    new PushSubscriptionChangedEventArgs { CategoryId = category.Id, IsSubscribed = !subscribed }));
            });

        /// <summary>A row per search element with its chosen value (the push row as a switch); a tap gives the list's command the row index.</summary>
        static IEnumerable<TextLine> RenderSearchRows(SearchListView list) =>
            (list.ItemsSource?.OfType<SearchElement>() ?? Enumerable.Empty<SearchElement>()).Select((element, index) => new TextLine("Filter: " + element.Label
                + (element.SearchElementType == SearchElementType.Push ? ": " + (element.push_active ? "on" : "off")
                    : string.IsNullOrWhiteSpace(element.postLabel) ? "" : ": " + element.postLabel), Run(list.Command, index)));

        /// <summary>The event as text; each setter of the base keeps its part up to date.</summary>
        sealed class EventTextRenderer : EventRendererBase
        {
            bool _loading, _inCalendar, _showContent, _showMap;
            string _title, _address, _time, _image, _calendarTitle;
            List<TextLine> _content = new List<TextLine>();
            LocationInfo _location;

            public EventTextRenderer(EventView view)
            {
                VisualElement = view;
            }

            public IEnumerable<TextLine> Lines()
            {
                var lines = new List<TextLine>();
                if (!string.IsNullOrEmpty(_image))
                    lines.Add(new TextLine("Image: " + _image));
                lines.Add(new TextLine("Event: " + _title));
                lines.AddRange(((_time ?? "") + "\n" + (_address ?? "")).Split('\n').Where(l => l.Trim().Length > 0).Select(l => new TextLine(l.Trim())));
                var vm = ViewModel;
                lines.Add(new TextLine("Button: " + _calendarTitle, Run(_inCalendar ? vm?.RemovFromCalendarCommand : vm?.AddToCalendarCommand)));
                if (_loading)
                    lines.Add(new TextLine("(loading...)"));
                if (_showContent)
                    lines.AddRange(_content);
                if (_showMap)
                    lines.AddRange(Place(_location, null));
                return lines;
            }

            protected override void SetTitle() => _title = ViewModel?.Title;
            protected override void SetAddress() => _address = ViewModel?.Address;
            protected override void SetTime() => _time = ViewModel?.Time;
            protected override void SetImage() => _image = ViewModel?.Image;
            protected override void SetIsLoading() => _loading = ViewModel?.IsLoading == true;
            protected override void SetContent() => _content = TextRenderers.HtmlText(ViewModel?.Content).Select(t => new TextLine(t)).ToList();
            protected override void SetLocation() => _location = ViewModel?.Location;
            protected override void SetIsInCalendar() => _inCalendar = ViewModel?.IsInCalendar == true;
            protected override void SetCalendarTitle() => _calendarTitle = ViewModel?.CalendatTitle;
            protected override void SetShowContent() => _showContent = ViewModel?.IsShowContent == true;
            protected override void SetShowMap() => _showMap = ViewModel?.IsShowMap == true;

            // A video of the event was a native player; the text platform has none.
            protected override void SetPlay() { }
        }

        /// <summary>
        /// The car finder's map: where it is centred (the view model's show handlers move it), the
        /// device position line, the car's place and the box below the map with its buttons.
        /// </summary>
        sealed class CarMapState
        {
            readonly CarFinderMap _view;
            CarFinderViewModel _vm;
            bool _onCar;

            public CarMapState(CarFinderMap view)
            {
                _view = view;
            }

            public IEnumerable<TextLine> Lines()
            {
                var vm = _view.BindingContext as CarFinderViewModel;
                if (vm == null)
                    return Enumerable.Empty<TextLine>();
                if (vm != _vm)
                {
                    _vm = vm;
                    vm.ShowUserLocationHandler += (s, e) => _onCar = false;
                    vm.ShowCarLocationHandler += (s, e) => _onCar = true;
                }
                var here = vm.CurrentLocation;
                var car = vm.CarLocation;
                var centre = _onCar && car != null ? "car" : "my position";
                var lines = new List<TextLine>
                {
                    new TextLine("Map: centred on " + centre),
                    new TextLine("Position (type lat,lng): " + (here == null ? "(no fix)" : Coordinates(here.Latitude, here.Longitude)), type: text =>
                    {
                        var parts = (text ?? "").Split(',');
                        if (parts.Length != 2)
                            throw new ArgumentException("type the position as lat,lng");
                        vm.CurrentLocation = new NewsApp.Location
                        {
                            Latitude = double.Parse(parts[0].Trim(), CultureInfo.InvariantCulture),
                            Longitude = double.Parse(parts[1].Trim(), CultureInfo.InvariantCulture)
                        };
                    }),
                };
                if (car != null)
                    lines.Add(new TextLine("Car: " + Coordinates(car.Latitude, car.Longitude)));
                lines.Add(new TextLine(vm.ParkingText));
                if (!string.IsNullOrEmpty(vm.AddressText))
                    lines.Add(new TextLine(vm.AddressText + ", " + vm.LocalityText));
                lines.Add(new TextLine("Button: " + new UserAndCarButtonStateConverter().Convert(vm.LeftBoxButtonState, typeof(string), null, null)
                    + " (show)", Run(vm.LeftBoxButtonCommand)));
                lines.Add(new TextLine("Button: " + new AddCarButtonStateConverter().Convert(vm.RightBoxButtonState, typeof(string), null, null)
                    + (vm.RightBoxButtonState == MapAddCarButtonImageType.AddCar ? " (park here)" : " (forget parking spot)"), Run(vm.RightBoxButtonCommand)));
                lines.Add(new TextLine("Button: " + new UserAndCarButtonStateConverter().Convert(vm.RightMapButtonState, typeof(string), null, null)
                    + (vm.RightMapButtonState == MapLocationImageType.CarLocation ? " (go to car)" : " (go to my position)"), Run(vm.RightMapButtonCommand)));
                return lines;
            }
        }

        /// <summary>
        /// The in-app web view: loads the view model's address, shows the page's text with its links
        /// (a link loads in the view), and gives the view its Back, Next and Refresh.
        /// </summary>
        sealed class Browser
        {
            static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
            readonly InAppWebView _view;
            readonly List<string> _history = new List<string>();
            int _index = -1;
            List<TextLine> _page = new List<TextLine>();

            public Browser(InAppWebView view)
            {
                _view = view;
                view.Back = () => { if (_index > 0) Load(_history[--_index]); };
                view.Next = () => { if (_index < _history.Count - 1) Load(_history[++_index]); };
                view.Refresh = () => { if (_index >= 0) Load(_history[_index]); };
                var url = (view.BindingContext as InAppWebInformationViewModel)?.Source?.Url ?? (view.Source as UrlWebViewSource)?.Url;
                if (!string.IsNullOrEmpty(url))
                    Open(url);
            }

            public IEnumerable<TextLine> Lines()
            {
                var lines = new List<TextLine> { new TextLine("Address: " + (_index >= 0 ? _history[_index] : "")) };
                lines.AddRange(_page);
                lines.Add(Button("back", _index > 0, _view.Back));
                lines.Add(Button("forward", _index < _history.Count - 1, _view.Next));
                lines.Add(Button("reload", _index >= 0, _view.Refresh));
                var vm = _view.BindingContext as InAppWebInformationViewModel;
                lines.Add(new TextLine("Button: share (open in browser, copy link)", Run(vm?.MenuCommand)));
                return lines;
            }

            static TextLine Button(string text, bool enabled, Action tap) =>
                enabled ? new TextLine("Button: " + text, tap) : new TextLine("Button (disabled): " + text);

            void Open(string url)
            {
                _history.RemoveRange(_index + 1, _history.Count - _index - 1);
                _history.Add(url);
                Load(_history[++_index]);
            }

            /// <summary>Loads the page at once (the text platform shows it when it is composed); a failure shows as the page.</summary>
            void Load(string url)
            {
                _view.IsLoading = true;
                string html;
                try
                {
                    html = Http.GetStringAsync(url).GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    html = "<p>(the page could not be loaded: " + WebUtility.HtmlEncode(e.Message) + ")</p>";
                }
                _view.Title = WebUtility.HtmlDecode(Regex.Match(html, @"<title>(.*?)</title>", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups[1].Value);
                _page = PageLines(html, url);
                // The shown address goes to the view model, which shares and opens it.
                if (_view.BindingContext is InAppWebInformationViewModel vm)
                    vm.Source = new UrlWebViewSource { Url = url };
                _view.IsLoading = false;
            }

            /// <summary>The text of the page; below each line the links it holds, each a tappable line.</summary>
            List<TextLine> PageLines(string html, string url)
            {
                var links = new List<TextLine>();
                Uri.TryCreate(url, UriKind.Absolute, out var page);
                html = Regex.Replace(html, @"<a\b[^>]*?\bhref\s*=\s*(?:""([^""]*)""|'([^']*)')[^>]*>(.*?)</a\s*>", m =>
                {
                    var href = WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
                    if (href.Length == 0 || href.StartsWith("#") || page == null || !Uri.TryCreate(page, href, out var target))
                        return m.Value;
                    links.Add(new TextLine("Link: " + string.Join(" ", TextRenderers.HtmlText(m.Groups[3].Value)), () => Open(target.ToString())));
                    return m.Groups[3].Value + "\u0001" + (links.Count - 1) + "\u0002";
                }, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                var lines = new List<TextLine>();
                foreach (var text in TextRenderers.HtmlText(html))
                {
                    lines.Add(new TextLine(Regex.Replace(text, "\u0001\\d+\u0002", "")));
                    lines.AddRange(Regex.Matches(text, "\u0001(\\d+)\u0002").Cast<Match>().Select(m => links[int.Parse(m.Groups[1].Value)]));
                }
                return lines;
            }
        }
    }
}
