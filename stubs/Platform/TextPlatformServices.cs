/*
 * Stand-in for the Xamarin.Forms platform services that a native head (Forms.Init on Android)
 * installs: Device.PlatformServices (main thread, timers, the animation ticker, named font
 * sizes, hashes, native sizes measured from text, streams, an isolated store in a folder),
 * Device.Info (a phone screen) and the ISystemResourcesProvider of the Device.Styles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Text
{
    public sealed class TextPlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();
        readonly MainThread _main;

        public TextPlatformServices(MainThread main, string runtimePlatform)
        {
            _main = main;
            RuntimePlatform = runtimePlatform;
        }

        /// <summary>Where OpenUri and Quit are told (the text platform prints them).</summary>
        public Action<Uri> UriOpened = uri => { };
        public Action QuitRequested = () => { };

        public bool IsInvokeRequired => !_main.IsCurrent;
        public string RuntimePlatform { get; }
        /// <summary>
        /// The theme is always Light here, whatever the system setting; an Android head follows the
        /// device's night mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _main.Post(action);

        public Ticker CreateTicker() => new TextTicker(_main);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        /// <summary>Android's sizes in dp.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Http.GetStreamAsync(uri, cancellationToken);

        /// <summary>
        /// The store is a plain folder under the temp path, named after the app domain, so its
        /// files outlive the process and are shared by every run with that name, where an Android
        /// head uses the app's own isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() =>
            new FolderStore(Path.Combine(Path.GetTempPath(), "xf-text-platform", AppDomain.CurrentDomain.FriendlyName));

        /// <summary>
        /// The URI is only handed to UriOpened and nothing is launched, unlike Android, which
        /// starts an activity to open it.
        /// </summary>
        public void OpenUriAction(Uri uri) => UriOpened(uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => _main.Post(() =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    timer.Dispose();
            }), null, interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication() => QuitRequested();

        /// <summary>A text's size: 0.6 em per character on one line, 1.3 em high; other views take no room.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as Entry)?.Text ?? (view as Editor)?.Text;
            if (text == null)
                return new SizeRequest(new Size(0, 0));
            double em = (view as IFontElement)?.FontSize ?? 14;
            double width = Math.Min(text.Length * em * 0.6, double.IsInfinity(widthConstraint) ? double.MaxValue : widthConstraint);
            double lines = width <= 0 ? 1 : Math.Ceiling(text.Length * em * 0.6 / width);
            return new SizeRequest(new Size(width, Math.Max(1, lines) * em * 1.3));
        }

        /// <summary>Drives Forms animations from the main thread, a frame every 16 ms while enabled.</summary>
        sealed class TextTicker : Ticker
        {
            readonly MainThread _main;
            Timer _timer;

            public TextTicker(MainThread main) { _main = main; }

            protected override void EnableTimer() =>
                _timer = new Timer(_ => _main.Post(() => SendSignals()), null, 16, 16);

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }

        /// <summary>The application's isolated store as a folder on disk.</summary>
        sealed class FolderStore : IIsolatedStorageFile
        {
            readonly string _root;
            public FolderStore(string root) { _root = root; Directory.CreateDirectory(root); }
            string Full(string path) => Path.Combine(_root, path);

            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
                Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }

    /// <summary>The screen of a phone: 360 x 640 dp at 3x.</summary>
    public sealed class TextDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// These are fixed numbers for every run, where Android reads them from the real display's
        /// metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    /// <summary>The Device.Styles resources: a Label style per key with its named font size.</summary>
    public sealed class TextSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            var sizes = new Dictionary<string, NamedSize>
            {
                [Device.Styles.TitleStyleKey] = NamedSize.Title,
                [Device.Styles.SubtitleStyleKey] = NamedSize.Subtitle,
                [Device.Styles.BodyStyleKey] = NamedSize.Body,
                [Device.Styles.CaptionStyleKey] = NamedSize.Caption,
                [Device.Styles.ListItemTextStyleKey] = NamedSize.Medium,
                [Device.Styles.ListItemDetailTextStyleKey] = NamedSize.Small,
            };
            foreach (var pair in sizes)
            {
                var style = new Style(typeof(Label));
                style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(pair.Value, typeof(Label)) });
                resources[pair.Key] = style;
            }
            return resources;
        }
    }
}
