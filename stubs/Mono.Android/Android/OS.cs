// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.OS and Android.Runtime.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }


    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception nothing caught on the UI thread.</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static bool Raise(Exception ex)
        {
            var args = new RaiseThrowableEventArgs(ex);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }

    public static class Extensions
    {
    }
}

namespace Android.OS
{
    public interface IParcelable { }

    /// <summary>The message queue of a looper thread; the main looper runs the UI thread.</summary>
    public sealed class Looper : Java.Lang.Object
    {
        sealed class Message { public long When; public long Seq; public Action Action; public object Token; }

        static Looper main;
        [ThreadStatic] static Looper current;
        readonly List<Message> queue = new List<Message>();
        readonly object gate = new object();
        long seq;
        bool running, quit;
        internal int pendingAsync;
        long lastActivity = System.Environment.TickCount;

        public static Looper MainLooper => main ??= new Looper();
        public static Looper MyLooper() => current;
        public Thread Thread { get; private set; }
        public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        internal void Enqueue(Action action, long delayMillis, object token = null)
        {
            lock (gate)
            {
                queue.Add(new Message { When = Now + Math.Max(0, delayMillis), Seq = seq++, Action = action, Token = token });
                Monitor.PulseAll(gate);
            }
        }

        internal void Remove(object token)
        {
            lock (gate) queue.RemoveAll(m => token == null || m.Token == token);
        }

        static long Now => SystemClock.UptimeMillis();

        /// <summary>Starts the thread that runs this looper's queue (the UI thread for the main looper).</summary>
        public void Start()
        {
            if (Thread != null) return;
            var ready = new ManualResetEventSlim();
            Thread = new Thread(() => { Prepare(this); ready.Set(); Loop(); }) { Name = "main", IsBackground = true };
            Thread.Start();
            ready.Wait();
        }

        static void Prepare(Looper looper)
        {
            current = looper;
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(looper));
        }

        void Loop()
        {
            while (true)
            {
                Message next;
                lock (gate)
                {
                    while (true)
                    {
                        if (quit) return;
                        var due = queue.OrderBy(m => m.When).ThenBy(m => m.Seq).FirstOrDefault();
                        long now = Now;
                        if (due != null && due.When <= now) { queue.Remove(due); next = due; running = true; break; }
                        Monitor.Wait(gate, due == null ? 1000 : (int)Math.Min(1000, due.When - now));
                    }
                }
                try { next.Action(); }
                catch (Exception ex) { Android.App.HostConsole.ReportCrash(ex); }
                finally { lock (gate) { running = false; lastActivity = System.Environment.TickCount; Monitor.PulseAll(gate); } }
            }
        }

        public void Quit() { lock (gate) { quit = true; Monitor.PulseAll(gate); } }

        /// <summary>
        /// Waits until no message is due within horizonMillis and none ran for settleMillis (or until timeoutMillis);
        /// for up to asyncMillis it also waits for running async void methods, unless waitsForUser says the app waits for the user.
        /// </summary>
        public bool WaitIdle(int settleMillis = 300, int timeoutMillis = 30000, int horizonMillis = 1500, int asyncMillis = 5000, Func<bool> waitsForUser = null)
        {
            if (IsCurrentThread) return false;
            int start = System.Environment.TickCount;
            lock (gate)
            {
                while (true)
                {
                    if (quit) return true;
                    long now = Now;
                    bool asyncBusy = Volatile.Read(ref pendingAsync) > 0 && System.Environment.TickCount - start < asyncMillis && !(waitsForUser?.Invoke() ?? false);
                    bool busy = running || asyncBusy || queue.Any(m => m.When <= now + horizonMillis);
                    int quietFor = System.Environment.TickCount - (int)lastActivity;
                    if (!busy && quietFor >= settleMillis) return true;
                    if (System.Environment.TickCount - start > timeoutMillis) return false;
                    Monitor.Wait(gate, 50);
                }
            }
        }

        /// <summary>Runs func on this looper's thread and waits for its result.</summary>
        public T Invoke<T>(Func<T> func) => Invoke(func, Timeout.Infinite);
        /// <summary>As Invoke, but gives up after timeoutMillis (TimeoutException) while the thread stays busy.</summary>
        public T Invoke<T>(Func<T> func, int timeoutMillis)
        {
            if (IsCurrentThread || Thread == null) return func();
            T result = default; Exception error = null;
            var done = new ManualResetEventSlim();
            Enqueue(() => { try { result = func(); } catch (Exception ex) { error = ex; } finally { done.Set(); } }, 0);
            if (!done.Wait(timeoutMillis)) throw new TimeoutException("the UI thread does not respond");
            if (error != null) throw new System.Reflection.TargetInvocationException(error);
            return result;
        }
    }

    sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Looper looper;
        public LooperSynchronizationContext(Looper looper) { this.looper = looper; }
        // async void methods (event handlers, OnCreate, ...) report their start and end here
        public override void OperationStarted() => Interlocked.Increment(ref looper.pendingAsync);
        public override void OperationCompleted() => Interlocked.Decrement(ref looper.pendingAsync);
        public override void Post(SendOrPostCallback d, object state) => looper.Enqueue(() => d(state), 0);
        public override void Send(SendOrPostCallback d, object state) => looper.Invoke<object>(() => { d(state); return null; });
        public override SynchronizationContext CreateCopy() => this;
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;
        /// <summary>
        /// Android throws when a Handler is created without a looper on a thread that never
        /// prepared one; this stub falls back to the main looper instead.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }
        public Handler(Looper looper) { this.looper = looper; }
        public Looper Looper => looper;
        /// <summary>
        /// This always returns true, even after the looper has quit; Android returns false when the
        /// message cannot be queued because the looper is exiting.
        /// </summary>
        public bool Post(Action action) { looper.Enqueue(action, 0, this); return true; }
        public bool PostDelayed(Action action, long delayMillis) { looper.Enqueue(action, delayMillis, this); return true; }
    }

    /// <summary>A key-value map, as android.os.Bundle.</summary>
    public class Bundle : Java.Lang.Object, IParcelable
    {
        internal readonly Dictionary<string, object> map = new Dictionary<string, object>();
        public Bundle() { }
        public Bundle(Bundle other) { if (other != null) foreach (var kv in other.map) map[kv.Key] = kv.Value; }
        public bool ContainsKey(string key) => map.ContainsKey(key);
        public bool IsEmpty => map.Count == 0;
        public int Size() => map.Count;
        public void Remove(string key) => map.Remove(key);
        public Java.Lang.Object Get(string key) => map.TryGetValue(key, out var v) ? ToJava(v) : null;
        internal static Java.Lang.Object ToJava(object v) => v == null ? null : v as Java.Lang.Object ?? (v is string s ? new Java.Lang.String(s) : new Java.Lang.Value(v));
        T Get<T>(string key, T def) => map.TryGetValue(key, out var v) && v is T t ? t : def;
        public void PutString(string key, string value) => map[key] = value;
        public void PutInt(string key, int value) => map[key] = value;
        public void PutLong(string key, long value) => map[key] = value;
        public void PutBoolean(string key, bool value) => map[key] = value;
        public void PutFloat(string key, float value) => map[key] = value;
        public void PutBundle(string key, Bundle value) => map[key] = value;
        /// <summary>
        /// Any stored value comes back through ToString, so an int put with PutInt reads back as
        /// text here; Android returns null when the value under the key is not a string.
        /// </summary>
        public string GetString(string key) => map.TryGetValue(key, out var v) ? v?.ToString() : null;
        public string GetString(string key, string def) => map.TryGetValue(key, out var v) && v != null ? v.ToString() : def;
        public int GetInt(string key, int def = 0) => Get(key, def);
        public long GetLong(string key, long def = 0) => Get(key, def);
        public bool GetBoolean(string key, bool def = false) => Get(key, def);
        public float GetFloat(string key, float def = 0) => Get(key, def);
        public string[] GetStringArray(string key) => Get<string[]>(key, null);
        public IList<string> GetStringArrayList(string key) => Get<IList<string>>(key, null);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);
    }

    public enum BuildVersionCodes { Base = 1, JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18, Kitkat = 19, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33 }

    /// <summary>The device's build data; here it describes the machine the stand-in runs on.</summary>
    public static class Build
    {
        public static string Model => System.Environment.GetEnvironmentVariable("ANDROID_MODEL") ?? "Mono";
        public static string Manufacturer => System.Environment.GetEnvironmentVariable("ANDROID_MANUFACTURER") ?? "Stand-in";
        public static string Display => System.Environment.OSVersion.VersionString;
        public static string Serial => "unknown";
        public static string GetSerial() => Serial;
        public static class VERSION
        {
            /// <summary>
            /// This is fixed at 33 whatever the host is, while a device reports its own API level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
            public static string Release => "13";
            public static string Sdk => ((int)SdkInt).ToString();
        }
    }

    public static class SystemClock
    {
        static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        /// <summary>
        /// Both clocks read the same stopwatch, which starts when this class is first used, so they
        /// always agree. On Android, ElapsedRealtime also counts deep sleep and UptimeMillis does
        /// not.
        /// </summary>
        public static long ElapsedRealtime() => clock.ElapsedMilliseconds;
        public static long UptimeMillis() => clock.ElapsedMilliseconds;
    }

    /// <summary>Storage paths: all under the host's data root.</summary>
    public static class Environment
    {
        public static string DirectoryDownloads => "Download";
        public static string MediaMounted => "mounted";
        /// <summary>The storage is a folder under the data root: always mounted.</summary>
        public static string ExternalStorageState => MediaMounted;
        public static Java.IO.File ExternalStorageDirectory => Dir(Android.App.HostConsole.DataPath("storage"));
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => Dir(System.IO.Path.Combine(ExternalStorageDirectory.Path, type ?? ""));
        public static bool InvokeIsExternalStorageEmulated(Java.IO.File path) => true;
        public static bool InvokeIsExternalStorageRemovable(Java.IO.File path) => false;
        internal static Java.IO.File Dir(string path) { System.IO.Directory.CreateDirectory(path); return new Java.IO.File(path); }
    }

    /// <summary>The machine has no vibrator: it reports none and does nothing.</summary>
    public class Vibrator : Java.Lang.Object
    {
        public void Vibrate(long milliseconds) { }
        public void Vibrate(VibrationEffect effect) { }
        public void Cancel() { }
    }

    public class VibrationEffect : Java.Lang.Object
    {
        public static VibrationEffect CreateOneShot(long milliseconds, int amplitude) => new VibrationEffect();
    }

    public static class StrictMode
    {
        /// <summary>
        /// The policy is ignored; Android applies it to the process.
        /// </summary>
        public static void SetVmPolicy(VmPolicy policy) { }
        public sealed class VmPolicy : Java.Lang.Object
        {
            public sealed class Builder : Java.Lang.Object
            {
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }
}
