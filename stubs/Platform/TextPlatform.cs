/*
 * Stand-in for a Xamarin.Forms platform head (Forms.Init and the activity on Android), driven as
 * text. Init installs the platform services and the main thread; Start creates the Application
 * on that thread and starts it. Like a native platform it enables each page it can show (so
 * alerts and action sheets reach it), sends Appearing and Disappearing as the page on top
 * changes, and shows alerts, action sheets and prompts. The page on top (modal stack, then
 * navigation stack, then flyout or detail) is printed through TextRenderers as numbered lines;
 * commands: "N" taps line N, "N some text" types into it, "back", "quit".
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
        readonly List<TextLine> _dialogs = new List<TextLine>();   // one header line per dialog; its buttons follow via DialogButtons
        readonly Dictionary<TextLine, List<TextLine>> _dialogButtons = new Dictionary<TextLine, List<TextLine>>();
        readonly object _outputLock = new object();
        List<Page> _shown = new List<Page>();
        List<TextLine> _numbered = new List<TextLine>();
        object _printedTop;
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
                    MessagingCenter.Subscribe<Page, PromptArguments>(platform, Page.PromptSignalName, (page, a) => platform.AddDialog(
                        "Prompt: " + a.Title, a.Message, () => a.SetResult(null),
                        new TextLine((a.Accept ?? "OK") + " (type: N text)" + (string.IsNullOrEmpty(a.InitialValue) ? "" : ", now: " + a.InitialValue),
                            () => a.SetResult(a.InitialValue ?? ""), text => a.SetResult(text ?? a.InitialValue ?? "")),
                        new TextLine(a.Cancel ?? "Cancel", () => a.SetResult(null))));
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

        /// <summary>The page on top (modal stack, navigation stack, flyout or detail).</summary>
        public Page TopPage => MainThread.Invoke(() => Chain().LastOrDefault());

        /// <summary>The current screen as numbered text; numbers that Command uses from now on.</summary>
        public string Screen() => MainThread.Invoke(Compose);

        /// <summary>One command as read from the input: "N", "N some text", "back" (quit is Run's).</summary>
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
                int space = line.IndexOf(' ');
                if (!int.TryParse(space < 0 ? line : line.Substring(0, space), out int n))
                    throw new ArgumentException("unknown command: " + line + " (N, N text, back, quit)");
                if (_numbered.Count == 0)
                    Compose();
                if (n < 1 || n > _numbered.Count)
                    throw new ArgumentException("no element " + n + " on the screen");
                var target = _numbered[n - 1];
                string text = space < 0 ? null : line.Substring(space + 1);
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
            _output = output;
            WaitIdle(TimeSpan.FromSeconds(10));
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

        /// <summary>Writes a line where the screen goes (device stand-ins may tell what they did here).</summary>
        public void Log(string text)
        {
            lock (_outputLock)
                (_output ?? Console.Out).WriteLine(text);
        }

        void Print()
        {
            string screen = Screen();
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
            _dialogButtons[header] = buttons.Where(b => b != null).Select(b => new TextLine(b.Text, Close(header, b.Tap), b.Type == null ? null : Close(header, b.Type))).ToList();
        }

        Action Close(TextLine dialog, Action answer) => () => { _dialogs.Remove(dialog); answer(); };
        Action<string> Close(TextLine dialog, Action<string> answer) => text => { _dialogs.Remove(dialog); answer(text); };

        /// <summary>The hardware back button: dismisses a dialog, closes a flyout, else goes back in the modal page or navigation stack.</summary>
        void Back()
        {
            if (_dialogs.Count > 0)
            {
                Close(_dialogs.Last(), _dialogs.Last().Tap)();
                return;
            }
            var flyout = Chain().OfType<FlyoutPage>().FirstOrDefault(f => f.IsPresented);
            if (flyout != null)
            {
                flyout.IsPresented = false;   // as the drawer closes on Android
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

        /// <summary>The page shown inside a page (MasterDetailPage is a FlyoutPage in Forms 5).</summary>
        static Page Inner(Page page)
        {
            switch (page)
            {
                case FlyoutPage f: return f.IsPresented ? f.Flyout : f.Detail;
                case IPageContainer<Page> container: return container.CurrentPage;
                default: return null;
            }
        }

        static TextLine MenuToggle(Page page)
        {
            switch (page)
            {
                case FlyoutPage f: return new TextLine("Menu " + (f.IsPresented ? "(close)" : "(open)"), () => f.IsPresented = !f.IsPresented);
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

        void OnDrained()
        {
            if (Application.Current == null)
                return;
            SyncPages();
            object top = (object)_dialogs.LastOrDefault() ?? _shown.LastOrDefault();
            if (_output != null && !_commandRunning && top != _printedTop)
                Print();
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
                _printedTop = dialog;
                var parts = dialog.Text.Split(new[] { '\n' }, 2);
                text.AppendLine("-- " + parts[0] + " --");
                if (parts.Length > 1)
                    text.AppendLine(parts[1]);
                _dialogButtons[dialog].ForEach(Add);
                return text.ToString();
            }
            _printedTop = top;
            foreach (var line in chain.Select(MenuToggle).Where(l => l != null))
                Add(line);
            foreach (var item in top.ToolbarItems)
                Add(new TextLine("Toolbar: " + item.Text, item.IsEnabled ? () => ((IMenuItemController)item).Activate() : (Action)null));
            foreach (var line in TextRenderers.Render(top))
                Add(line);
            return text.ToString();
        }
    }
}
