/*
 * Stand-in for the UI thread of a Xamarin.Forms platform (the Android looper): one dedicated
 * thread runs queued actions in order, with a SynchronizationContext so that `await`
 * continuations come back to it. Device.BeginInvokeOnMainThread and Device.StartTimer post
 * here. WaitIdle tells a host or a test when the app has settled: nothing queued or running,
 * no HTTP request in flight (counted through the HttpClient diagnostic events) and quiet for a
 * moment.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Xamarin.Forms.Platform.Text
{
    public sealed class MainThread
    {
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly Thread _thread;
        readonly Stopwatch _clock = Stopwatch.StartNew();
        readonly object _gate = new object();
        int _pending;
        long _lastActivity;

        /// <summary>Raised on the main thread each time its queue runs empty after some work.</summary>
        public event Action Drained = () => { };

        public MainThread()
        {
            HttpInFlight.Start();
            _thread = new Thread(Loop) { IsBackground = true, Name = "Main thread" };
            _thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == _thread;

        public void Post(Action action)
        {
            lock (_gate)
            {
                _pending++;
                _lastActivity = _clock.ElapsedMilliseconds;
            }
            _queue.Add(action);
        }

        /// <summary>Runs the function on the main thread and waits for its result (inline when already there).</summary>
        public T Invoke<T>(Func<T> func)
        {
            if (IsCurrent)
                return func();
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new AggregateException(error);
            return result;
        }

        public void Invoke(Action action) => Invoke<object>(() => { action(); return null; });

        /// <summary>
        /// Waits until nothing is queued or running on the main thread, no HTTP request is in
        /// flight, and that has lasted <paramref name="quietMs"/>. False when the timeout passes first.
        /// </summary>
        public bool WaitIdle(TimeSpan? timeout = null, int quietMs = 150)
        {
            var until = _clock.ElapsedMilliseconds + (long)(timeout ?? TimeSpan.FromSeconds(30)).TotalMilliseconds;
            while (true)
            {
                long now = _clock.ElapsedMilliseconds;
                lock (_gate)
                {
                    if (HttpInFlight.Count > 0)
                        _lastActivity = now;
                    if (_pending == 0 && now - _lastActivity >= quietMs)
                        return true;
                }
                if (now > until)
                    return false;
                Thread.Sleep(20);
            }
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new Context(this));
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { Report(e); }
                bool drained;
                lock (_gate)
                {
                    _lastActivity = _clock.ElapsedMilliseconds;
                    drained = --_pending == 0;
                }
                if (drained)
                {
                    try { Drained(); }
                    catch (Exception e) { Report(e); }
                }
            }
        }

        void Report(Exception e)
        {
            Console.Error.WriteLine("Unhandled exception on the main thread: " + e);
        }

        sealed class Context : SynchronizationContext
        {
            readonly MainThread _owner;
            public Context(MainThread owner) { _owner = owner; }
            public override void Post(SendOrPostCallback d, object state) => _owner.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => _owner.Invoke(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>Counts HttpClient requests in flight from the "HttpHandlerDiagnosticListener" events.</summary>
        static class HttpInFlight
        {
            static int _count, _started;
            public static int Count => Volatile.Read(ref _count);

            public static void Start()
            {
                if (Interlocked.Exchange(ref _started, 1) == 0)
                    DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
                    {
                        if (listener.Name == "HttpHandlerDiagnosticListener")
                            listener.Subscribe(new Observer<KeyValuePair<string, object>>(OnEvent),
                                name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
                    }));
            }

            static void OnEvent(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.Request")
                    Interlocked.Increment(ref _count);
                else if (Interlocked.Decrement(ref _count) < 0)
                    Interlocked.Exchange(ref _count, 0);
            }
        }

        sealed class Observer<T> : IObserver<T>
        {
            readonly Action<T> _next;
            public Observer(Action<T> next) { _next = next; }
            public void OnNext(T value) => _next(value);
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }
    }
}
