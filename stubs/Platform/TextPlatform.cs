/*
 * Stand-in for a Xamarin.Forms platform head (Forms.Init and the activity on Android), driven as
 * text. Init installs the platform services and the main thread; Start creates the Application
 * on that thread and starts it. Like a native platform it enables each page it can show (so
 * alerts and action sheets reach it), sends Appearing and Disappearing as the page on top
 * changes, and shows alerts and action sheets. The page on top (modal stack, then navigation
 * stack, then the page a container shows) is printed through TextRenderers as numbered lines, and printed
 * again when it changes; commands: "N" taps line N, "N some text" types into it ("N \"\"" types
 * the empty text), "back", "sleep" and "resume" (the app goes to the background and back), "quit".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Text
{
    public sealed class TextPlatform
    {
        static readonly object InitLock = new object();
        readonly List<TextLine> _dialogs = new List<TextLine>();   // one header line per dialog; its buttons are in _dialogButtons
        readonly Dictionary<TextLine, List<TextLine>> _dialogButtons = new Dictionary<TextLine, List<TextLine>>();
        readonly object _outputLock = new object();
        List<Page> _shown = new List<Page>();
        List<TextLine> _numbered = new List<TextLine>();
        string _printed;
        TextWriter _output;
        bool _commandRunning;
        TaskCompletionSource<bool> _quit = new TaskCompletionSource<bool>();

        public static TextPlatform Current { get; private set; }
        public MainThread MainThread { get; }
        public TextPlatformServices Services { get; }

        TextPlatform(string runtimePlatform)
        {
            MainThread = new MainThread();
            Services = new TextPlatformServices(MainThread, runtimePlatform)
            {
                UriOpened = uri => Log("OpenUri: " + uri),
                QuitRequested = () => _quit.TrySetResult(true),
            };
        }

        /// <summary>Installs the platform once per process (later calls return the same one).</summary>
        public static TextPlatform Init(string runtimePlatform = Device.Android)
        {
            lock (InitLock)
            {
                if (Current != null)
                    return Current;
                var platform = new TextPlatform(runtimePlatform);
                platform.MainThread.Invoke(() =>
                {
                    Device.PlatformServices = platform.Services;
                    Device.Info = new TextDeviceInfo();
                    Device.SetIdiom(TargetIdiom.Phone);
                    DependencyService.Register<ISystemResourcesProvider, TextSystemResourcesProvider>();
                    MessagingCenter.Subscribe<Page, AlertArguments>(platform, Page.AlertSignalName, (page, a) => platform.AddDialog(
                        "Alert: " + a.Title, a.Message, () => a.SetResult(false),
                        a.Accept == null ? null : new TextLine(a.Accept, () => a.SetResult(true)),
                        a.Cancel == null ? null : new TextLine(a.Cancel, () => a.SetResult(false))));
                    MessagingCenter.Subscribe<Page, ActionSheetArguments>(platform, Page.ActionSheetSignalName, (page, a) => platform.AddDialog(
                        "Choose: " + a.Title, null, () => a.SetResult(null),
                        new[] { a.Destruction }.Concat(a.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { a.Cancel })
                            .Where(b => b != null).Select(b => new TextLine(b, () => a.SetResult(b))).ToArray()));
                });
                platform.MainThread.Drained += platform.OnDrained;
                return Current = platform;
            }
        }

        /// <summary>Creates the application on the main thread, makes it current and sends it its start.</summary>
        public TApp Start<TApp>(Func<TApp> create) where TApp : Application => MainThread.Invoke(() =>
        {
            _dialogs.Clear();   // a new start shows no dialog of an earlier one
            var app = create();
            Application.Current = app;
            app.SendStart();
            return app;
        });

        public T Invoke<T>(Func<T> func) => MainThread.Invoke(func);
        public void Invoke(Action action) => MainThread.Invoke(action);
        public bool WaitIdle(TimeSpan? timeout = null) => MainThread.WaitIdle(timeout);

        /// <summary>The current screen as numbered text; numbers that Command uses from now on.</summary>
        public string Screen() => MainThread.Invoke(Compose);

        /// <summary>Has the screen drawn again, from any thread, once the main thread is idle (a view whose content arrived elsewhere).</summary>
        public void Redraw() => MainThread.Post(() => { });

        /// <summary>One command as read from the input: "N", "N some text", "back", "sleep", "resume" (quit is Run's).</summary>
        public void Command(string line)
        {
            line = line.Trim();
            if (line.Length == 0)
                return;
            MainThread.Invoke(() =>
            {
                if (line == "back")
                {
                    Back();
                    return;
                }
                if (line == "sleep")
                {
                    Application.Current?.SendSleep();
                    return;
                }
                if (line == "resume")
                {
                    Application.Current?.SendResume();
                    return;
                }
                int space = line.IndexOf(' ');
                if (!int.TryParse(space < 0 ? line : line.Substring(0, space), out int n))
                    throw new ArgumentException("unknown command: " + line + " (N, N text, back, sleep, resume, quit)");
                if (_numbered.Count == 0)
                    Compose();
                if (n < 1 || n > _numbered.Count)
                    throw new ArgumentException("no element " + n + " on the screen");
                var target = _numbered[n - 1];
                string text = space < 0 ? null : line.Substring(space + 1);
                if (text == "\"\"")
                    text = "";   // the input line is trimmed, so the empty text is typed as ""
                if (text != null && target.Type == null)
                    throw new ArgumentException("element " + n + " takes no text");
                if (text != null || target.Tap == null)
                    target.Type(text);
                else
                    target.Tap();
                _numbered.Clear();
            });
        }

        /// <summary>Prints the screen, then runs commands from the input until "quit", a quit from the app or the input's end.</summary>
        public void Run(TextReader input, TextWriter output)
        {
            bool echo = input != Console.In || Console.IsInputRedirected;
            WaitIdle(TimeSpan.FromSeconds(10));
            _output = output;
            Print();
            Task<string> read = null;
            while (true)
            {
                read = read ?? Task.Run(input.ReadLine);
                if (Task.WaitAny(read, _quit.Task) == 1 || read.Result == null || read.Result.Trim() == "quit")
                    break;
                string line = read.Result;
                read = null;
                _commandRunning = true;
                try
                {
                    if (echo)
                        Log("> " + line);
                    Command(line);
                }
                catch (Exception e)
                {
                    Log("! " + (e is AggregateException a ? a.InnerException : e).Message);
                }
                WaitIdle(TimeSpan.FromSeconds(10));
                Print();
                _commandRunning = false;
            }
            MainThread.Invoke(() => Application.Current?.SendSleep());
            _output = null;
        }

        /// <summary>Writes a line where the screen goes.</summary>
        public void Log(string text)
        {
            lock (_outputLock)
                (_output ?? Console.Out).WriteLine(text);
        }

        void Print() => Print(Screen());

        void Print(string screen)
        {
            _printed = screen;
            lock (_outputLock)
            {
                (_output ?? Console.Out).WriteLine("----------------------------------------");
                (_output ?? Console.Out).Write(screen);
                (_output ?? Console.Out).Flush();
            }
        }

        void AddDialog(string title, string message, Action dismiss, params TextLine[] buttons)
        {
            if (!MainThread.IsCurrent)
            {
                MainThread.Post(() => AddDialog(title, message, dismiss, buttons));
                return;
            }
            var header = new TextLine(title + (string.IsNullOrEmpty(message) ? "" : "\n" + message), dismiss);
            _dialogs.Add(header);
            _dialogButtons[header] = buttons.Where(b => b != null).Select(b => new TextLine(b.Text, Close(header, b.Tap))).ToList();
        }

        Action Close(TextLine dialog, Action answer) => () => { _dialogs.Remove(dialog); answer(); };

        /// <summary>The hardware back button: dismisses a dialog, else goes back in the modal page or navigation stack.</summary>
        void Back()
        {
            if (_dialogs.Count > 0)
            {
                Close(_dialogs.Last(), _dialogs.Last().Tap)();
                return;
            }
            var main = Application.Current?.MainPage;
            if (main == null)
                return;
            var modals = main.Navigation.ModalStack;
            if (modals.Count > 0)
            {
                if (!modals.Last().SendBackButtonPressed())
                    main.Navigation.PopModalAsync();
            }
            else if (!main.SendBackButtonPressed())
                Log("(back: nothing to go back to; the app would close)");
        }

        List<Page> Chain()
        {
            var chain = new List<Page>();
            var page = Application.Current?.MainPage;
            if (page != null && page.Navigation.ModalStack.Count > 0)
                page = page.Navigation.ModalStack.Last();
            for (; page != null; page = Inner(page))
                chain.Add(page);
            return chain;
        }

        /// <summary>The page shown inside a page.</summary>
        static Page Inner(Page page)
        {
            switch (page)
            {
                case IPageContainer<Page> container: return container.CurrentPage;
                default: return null;
            }
        }

        static IEnumerable<Page> Reachable(Page page) =>
            new[] { page }.Concat(page.LogicalChildren.OfType<Page>().SelectMany(Reachable));

        /// <summary>Enables every page that can be shown and sends Appearing/Disappearing as the page on top changes.</summary>
        void SyncPages()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                return;
            foreach (var page in new[] { main }.Concat(main.Navigation.ModalStack).SelectMany(Reachable).ToList())
                if (!page.IsPlatformEnabled)
                    page.IsPlatformEnabled = true;
            var chain = Chain();
            var gone = _shown.Except(chain).Reverse().ToList();
            var come = chain.Except(_shown).ToList();
            _shown = chain;
            gone.ForEach(p => p.SendDisappearing());
            come.ForEach(p => p.SendAppearing());
        }

        /// <summary>Between commands, prints the screen again when its text changed (a new page, a dialog, content that arrived).</summary>
        void OnDrained()
        {
            if (Application.Current == null)
                return;
            SyncPages();
            if (_output == null || _commandRunning)
                return;
            var screen = Compose();
            if (screen != _printed)
                Print(screen);
        }

        string Compose()
        {
            SyncPages();
            _numbered = new List<TextLine>();
            var text = new System.Text.StringBuilder();
            void Add(TextLine line)
            {
                if (line.IsNumbered)
                {
                    _numbered.Add(line);
                    text.Append('[').Append(_numbered.Count).Append("] ");
                }
                text.AppendLine(line.Text);
            }
            var chain = Chain();
            var top = chain.LastOrDefault();
            if (top == null)
                return "(no page)\n";
            text.AppendLine("== " + (string.IsNullOrEmpty(top.Title) ? top.GetType().Name : top.Title) + " ==");
            if (_dialogs.Count > 0)
            {
                var dialog = _dialogs.Last();
                var parts = dialog.Text.Split(new[] { '\n' }, 2);
                text.AppendLine("-- " + parts[0] + " --");
                if (parts.Length > 1)
                    text.AppendLine(parts[1]);
                _dialogButtons[dialog].ForEach(Add);
                return text.ToString();
            }
            foreach (var line in TextRenderers.Render(top))
                Add(line);
            return text.ToString();
        }
    }
}
