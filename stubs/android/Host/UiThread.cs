// Stand-in host API (not Android): the one UI thread, its SynchronizationContext and the device's settings/output.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.Host
{
    /// <summary>The device's main (UI) thread: a queue run by one thread, with a SynchronizationContext so that
    /// async void handlers resume on it.</summary>
    public static class UiThread
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static Thread thread;
        static int pending;      // posted and not finished
        static int delayed;      // PostDelayed timers not fired yet
        static int asyncOps;     // async void methods started on the UI thread and not finished
        static readonly List<System.Threading.Timer> timers = new List<System.Threading.Timer>();

        public static SynchronizationContext Context { get; } = new UiSynchronizationContext();
        /// <summary>Unhandled exceptions raised on the UI thread (Android would crash the app).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        public static void Start()
        {
            if (thread != null) return;
            var started = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(Context);
                started.Set();
                foreach (var action in queue.GetConsumingEnumerable())
                {
                    try { action(); }
                    catch (Exception ex)
                    {
                        lock (Errors) Errors.Add(ex);
                        Output.Print("error: " + ex);
                    }
                    finally { Interlocked.Decrement(ref pending); }
                }
            }) { IsBackground = true, Name = "main" };
            thread.Start();
            started.Wait();
        }

        public static bool IsCurrent => Thread.CurrentThread == thread;

        public static void Post(Action action)
        {
            if (thread == null) Start();
            Interlocked.Increment(ref pending);
            queue.Add(action);
        }

        /// <summary>Runs on the UI thread and waits; an exception is rethrown to the caller.</summary>
        public static void Send(Action action)
        {
            if (IsCurrent) { action(); return; }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Send<T>(Func<T> func)
        {
            T result = default;
            Send(() => { result = func(); });
            return result;
        }

        public static void PostDelayed(Action action, long ms)
        {
            Interlocked.Increment(ref delayed);
            System.Threading.Timer t = null;
            t = new System.Threading.Timer(_ =>
            {
                Post(action);
                Interlocked.Decrement(ref delayed);
                lock (timers) timers.Remove(t);
                t?.Dispose();
            });
            lock (timers) timers.Add(t);
            t.Change(Math.Max(0, ms), Timeout.Infinite);
        }

        static int held; // work outside the UI thread whose result comes back to it (another app answering an Intent)

        /// <summary>Counts work done off the UI thread that will post back to it; WaitIdle waits for it. Dispose when done.</summary>
        public static IDisposable Hold()
        {
            Interlocked.Increment(ref held);
            return new Releaser(() => Interlocked.Decrement(ref held));
        }

        public static bool IsIdle =>
            Volatile.Read(ref pending) == 0 && Volatile.Read(ref delayed) == 0 && Volatile.Read(ref held) == 0 &&
            Volatile.Read(ref asyncOps) <= (InputWaiters?.Invoke() ?? 0);

        /// <summary>How many awaits are waiting for the user right now (e.g. open barcode scanners); set by the device.</summary>
        public static Func<int> InputWaiters;

        /// <summary>Waits until no posted work is pending or running, no PostDelayed is due and no async void
        /// started on the UI thread is still running. Returns false on timeout.</summary>
        public static bool WaitIdle(int timeoutMs = 60000)
        {
            if (IsCurrent) return IsIdle;
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            int stable = 0;
            while (DateTime.UtcNow < deadline)
            {
                if (IsIdle) { if (++stable >= 3) return true; }
                else stable = 0;
                Thread.Sleep(10);
            }
            return false;
        }

        /// <summary>Runs on the UI thread unless already there (Activity.RunOnUiThread semantics).</summary>
        internal static void Run(Action action)
        {
            if (IsCurrent) action(); else Post(action);
        }

        sealed class Releaser : IDisposable
        {
            Action release;
            public Releaser(Action r) { release = r; }
            public void Dispose() { Interlocked.Exchange(ref release, null)?.Invoke(); }
        }

        sealed class UiSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => UiThread.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => UiThread.Send(() => d(state));
            public override void OperationStarted() => Interlocked.Increment(ref asyncOps);
            public override void OperationCompleted() => Interlocked.Decrement(ref asyncOps);
            public override SynchronizationContext CreateCopy() => this;
        }
    }

    /// <summary>Every line meant for the user (toasts, paper, notices) goes through Print.</summary>
    public static class Output
    {
        public static Action<string> Print = Console.WriteLine;
    }

    public static class DeviceSettings
    {
        static string dataDir;
        public static string DataDir
        {
            get => dataDir ??= System.IO.Path.GetFullPath("device-data");
            set => dataDir = value == null ? null : System.IO.Path.GetFullPath(value);
        }
        public static string AndroidId { get; set; } = "a1b2c3d4e5f60718";
        public static Assembly AppAssembly { get; set; }
        static string appDir;
        public static string AppDir
        {
            get => appDir ?? (AppAssembly != null ? System.IO.Path.GetDirectoryName(AppAssembly.Location) : AppContext.BaseDirectory);
            set => appDir = value;
        }
        static string packageName;
        public static string PackageName
        {
            get => packageName ??= ReadManifestPackage() ?? "com.melnevan.app";
            set => packageName = value;
        }
        static string ReadManifestPackage()
        {
            try
            {
                var path = System.IO.Path.Combine(AppDir, "Properties", "AndroidManifest.xml");
                if (!System.IO.File.Exists(path)) return null;
                var doc = System.Xml.Linq.XDocument.Load(path);
                var p = (string)doc.Root?.Attribute("package");
                return string.IsNullOrWhiteSpace(p) ? null : p;
            }
            catch { return null; }
        }
    }

    /// <summary>Other apps on the device that answer implicit Intents (TEF, camera, PDF viewer...).</summary>
    public static class Apps
    {
        static readonly ConcurrentDictionary<string, Func<Android.Content.Intent, (Android.App.Result code, Android.Content.Intent data)>> handlers =
            new ConcurrentDictionary<string, Func<Android.Content.Intent, (Android.App.Result, Android.Content.Intent)>>();

        public static void Register(string action, Func<Android.Content.Intent, (Android.App.Result code, Android.Content.Intent data)> handler)
            => handlers[action] = handler;

        public static bool Has(string action) => action != null && handlers.ContainsKey(action);

        public static Func<Android.Content.Intent, (Android.App.Result code, Android.Content.Intent data)> Get(string action)
            => action != null && handlers.TryGetValue(action, out var h) ? h : null;
    }
}
