// Stand-in for Mono.Android (Xamarin.Android's Android binding): the host that runs the app as Android would:
// the application object, one activity stack with the lifecycle in Android's order, broadcasts, system services,
// dialogs and toasts (shown by the console part, HostConsole.Screen.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static partial class HostConsole
    {
        public sealed class ManifestInfo
        {
            public string PackageName, VersionName, Label;
            public int VersionCode;
            public List<string> Permissions = new List<string>();
        }

        enum State { Created, Started, Resumed, Paused, Stopped, Destroyed }

        static readonly List<Activity> stack = new List<Activity>();
        static readonly Dictionary<Activity, State> states = new Dictionary<Activity, State>();
        static readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(Context, BroadcastReceiver, IntentFilter)>();
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static readonly List<Toast> toasts = new List<Toast>();
        static readonly HashSet<View> contextMenuViews = new HashSet<View>();
        static ManifestInfo manifest;
        static string appDir, dataRoot;
        static int pendingStarts; // StartActivity calls posted but not yet run (guarded by stack)

        public static Assembly AppAssembly { get; set; }
        public static Application Application { get; private set; }
        public static Type LauncherActivityType { get; private set; }
        /// <summary>Set when the app asked the process to end (Runtime.Exit) or its last activity finished.</summary>
        public static int? ExitCode { get; private set; }
        /// <summary>Set when the process ended while an activity start was still to come (RestartApp): Android starts the app again for it.</summary>
        public static bool RestartRequested { get; private set; }
        public static event Action<int> Exited;

        /// <summary>The app project's folder (Resources/, Assets/, AndroidManifest.xml): QUASARIO_APP_DIR, else src/ of the checkout above the program.</summary>
        public static string AppDir
        {
            get
            {
                if (appDir != null) return appDir;
                var env = System.Environment.GetEnvironmentVariable("QUASARIO_APP_DIR");
                if (!string.IsNullOrEmpty(env)) return appDir = Path.GetFullPath(env);
                for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                {
                    if (File.Exists(Path.Combine(d.FullName, "src", "QuasaRio.csproj"))) return appDir = Path.Combine(d.FullName, "src");
                    if (Directory.Exists(Path.Combine(d.FullName, "Assets")) && Directory.Exists(Path.Combine(d.FullName, "Resources"))) return appDir = d.FullName;
                }
                return appDir = AppDomain.CurrentDomain.BaseDirectory;
            }
            set => appDir = value;
        }
        public static string AssetsDir => Path.Combine(AppDir, "Assets");

        /// <summary>The device's storage: QUASARIO_DATA_ROOT, else a folder "data" beside the program.</summary>
        public static string DataRoot
        {
            get
            {
                if (dataRoot != null) return dataRoot;
                var env = System.Environment.GetEnvironmentVariable("QUASARIO_DATA_ROOT");
                return dataRoot = Path.GetFullPath(!string.IsNullOrEmpty(env) ? env : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            }
            set => dataRoot = value;
        }
        internal static string DataPath(params string[] parts) => Path.Combine(new[] { DataRoot }.Concat(parts).ToArray());

        /// <summary>Package name, version and label from the app's AndroidManifest.xml.</summary>
        public static ManifestInfo Manifest
        {
            get
            {
                if (manifest != null) return manifest;
                var m = new ManifestInfo { PackageName = AppAssembly?.GetName().Name ?? "app", VersionName = AppAssembly?.GetName().Version?.ToString() ?? "1.0", VersionCode = 1 };
                var file = new[] { Path.Combine(AppDir, "Properties", "AndroidManifest.xml"), Path.Combine(AppDir, "AndroidManifest.xml") }.FirstOrDefault(File.Exists);
                if (file != null)
                {
                    XNamespace a = "http://schemas.android.com/apk/res/android";
                    var root = XDocument.Load(file).Root;
                    m.PackageName = (string)root.Attribute("package") ?? m.PackageName;
                    m.VersionName = (string)root.Attribute(a + "versionName") ?? m.VersionName;
                    m.VersionCode = int.TryParse((string)root.Attribute(a + "versionCode"), out var vc) ? vc : m.VersionCode;
                    m.Label = ResourceTable.Text((string)root.Element("application")?.Attribute(a + "label"));
                    m.Permissions = root.Elements("uses-permission").Select(p => (string)p.Attribute(a + "name")).ToList();
                }
                return manifest = m;
            }
        }

        internal static Type FindType(Func<Type, bool> match)
        {
            foreach (var asm in new[] { AppAssembly, typeof(HostConsole).Assembly }.Where(x => x != null).Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                var t = types.FirstOrDefault(match);
                if (t != null) return t;
            }
            return null;
        }

        internal static string LabelOf(Type t) => t.GetCustomAttribute<ActivityAttribute>()?.Label is string l ? ResourceTable.Text(l) : Manifest.Label ?? Manifest.PackageName;

        /// <summary>Starts the app as Android does: the UI thread, the Application object (OnCreate), then the launcher activity.</summary>
        public static void Launch(Assembly app)
        {
            // A device has a locale; Mono under the C locale leaves the process invariant (',' groups digits, so "17,50"
            // reads as 1750). The device here has the app's own, German one.
            if (System.Globalization.CultureInfo.CurrentCulture.Name.Length == 0)
            {
                var deviceCulture = new System.Globalization.CultureInfo("de-DE");
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = deviceCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = deviceCulture;
            }
            AppAssembly = app;
            var types = app.GetTypes();
            var appType = types.FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t))
                          ?? types.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
            LauncherActivityType = types.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                                   ?? throw new InvalidOperationException("No activity is marked [Activity(MainLauncher = true)].");
            Directory.CreateDirectory(DataRoot);
            Looper.MainLooper.Start();
            Looper.MainLooper.Invoke(() =>
            {
                Application = appType == null ? new Application()
                    : (Application)(appType.GetConstructor(new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }) is ConstructorInfo c
                        ? c.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }) : Activator.CreateInstance(appType));
                Application.OnCreate();
                return 0;
            });
            StartActivity(null, new Intent(Application, LauncherActivityType).SetAction(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).AddFlags(ActivityFlags.NewTask), -1);
        }

        public static Activity FrontActivity { get { lock (stack) return stack.LastOrDefault(a => !a.finishing) ?? stack.LastOrDefault(); } }
        public static IReadOnlyList<Activity> Activities { get { lock (stack) return stack.ToList(); } }
        internal static bool IsTaskRoot(Activity a) { lock (stack) return stack.FirstOrDefault() == a; }

        static void Post(Action a) => Looper.MainLooper.Enqueue(a, 0);
        static State StateOf(Activity a) { lock (stack) return states.TryGetValue(a, out var s) ? s : State.Destroyed; }
        static void Set(Activity a, State s) { lock (stack) states[a] = s; }

        static void Pause(Activity a) { if (StateOf(a) == State.Resumed) { a.PerformPause(); Set(a, State.Paused); } }
        static void Stop(Activity a) { Pause(a); if (StateOf(a) == State.Paused || StateOf(a) == State.Started) { a.PerformStop(); Set(a, State.Stopped); } }
        static void Destroy(Activity a)
        {
            Stop(a);
            if (StateOf(a) == State.Destroyed) return;
            a.PerformDestroy();
            lock (stack) { states.Remove(a); stack.Remove(a); }
            foreach (var d in dialogs.Where(d => d.Context == a).ToList()) DialogHidden(d);
            lock (receivers) receivers.RemoveAll(r => r.Context == a);
        }
        static void Resume(Activity a)
        {
            var s = StateOf(a);
            if (s == State.Stopped) { a.PerformRestart(); a.PerformStart(); s = State.Started; Set(a, s); }
            if (s == State.Started || s == State.Paused || s == State.Created)
            {
                a.PerformResume(); Set(a, State.Resumed);
                Post(() => DispatchLayout(a.Window.DecorView));
                if (a.menuInvalid) Post(() => PrepareOptionsMenu(a));
            }
        }

        internal static void StartActivity(Activity caller, Intent intent, int requestCode)
        {
            if (PackageInstallerActivity.Handles(intent)) intent = new Intent(intent) { Component = typeof(PackageInstallerActivity) };
            else if (DeviceAppActivity.Handles(intent)) intent = new Intent(intent) { Component = typeof(DeviceAppActivity) };
            else if (SpeechRecognizerActivity.Handles(intent)) intent = new Intent(intent) { Component = typeof(SpeechRecognizerActivity) };
            else if (CameraActivity.Handles(intent)) intent = new Intent(intent) { Component = typeof(CameraActivity) };
            if (intent.Component == null || !typeof(Activity).IsAssignableFrom(intent.Component))
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            var it = new Intent(intent);
            lock (stack) pendingStarts++;
            Post(() =>
            {
                lock (stack) pendingStarts--;
                Activity prev = FrontActivity;
                List<Activity> toFinish = new List<Activity>();
                lock (stack)
                {
                    if ((it.Flags & ActivityFlags.ClearTask) != 0 && (it.Flags & ActivityFlags.NewTask) != 0) toFinish.AddRange(stack);
                    else if ((it.Flags & ActivityFlags.ClearTop) != 0 && stack.FindLastIndex(a => a.GetType() == it.Component && !a.finishing) is int i && i >= 0)
                    {
                        toFinish.AddRange(stack.Skip(i + 1));
                        if ((it.Flags & ActivityFlags.SingleTop) == 0) toFinish.Add(stack[i]);
                    }
                }
                foreach (var a in toFinish) a.finishing = true;
                var top = FrontActivity;
                if (top != null && !top.finishing && top.GetType() == it.Component && ((it.Flags & ActivityFlags.SingleTop) != 0 || (it.Flags & ActivityFlags.ClearTop) != 0))
                {
                    Pause(top); top.intent = it; top.PerformNewIntent(it); Resume(top);
                    foreach (var a in toFinish) Destroy(a);
                    return;
                }
                if (prev != null) Pause(prev);
                var act = (Activity)Activator.CreateInstance(it.Component, true);
                act.intent = it; act.caller = requestCode >= 0 ? caller : null; act.requestCode = requestCode;
                lock (stack) { stack.Add(act); states[act] = State.Created; }
                act.PerformCreate(null);
                if (!act.finishing)
                {
                    act.PerformStart(); Set(act, State.Started);
                    if (!act.finishing) Resume(act);
                }
                if (act.finishing) { Destroy(act); if (prev != null && !prev.finishing) Resume(prev); }
                else if (prev != null) Stop(prev);
                foreach (var a in toFinish) Destroy(a);
                CheckEmpty();
            });
        }

        internal static void Finish(Activity a)
        {
            if (a.finishing && StateOf(a) == State.Destroyed) return;
            bool wasFinishing = a.finishing;
            a.finishing = true;
            if (StateOf(a) == State.Created) return; // finished inside OnCreate: the starter destroys it
            if (wasFinishing) return;
            Post(() =>
            {
                if (StateOf(a) == State.Destroyed) return;
                bool wasTop = FrontActivityIncludingFinishing() == a;
                Pause(a);
                if (wasTop)
                {
                    Activity below; lock (stack) below = stack.LastOrDefault(x => x != a && !x.finishing);
                    if (below != null)
                    {
                        if (a.caller == below && a.requestCode >= 0)
                        {
                            if (StateOf(below) == State.Stopped) { below.PerformRestart(); below.PerformStart(); Set(below, State.Started); }
                            below.PerformActivityResult(a.requestCode, a.resultCode, a.resultData);
                        }
                        Resume(below);
                    }
                }
                Destroy(a);
                CheckEmpty();
            });
        }
        static Activity FrontActivityIncludingFinishing() { lock (stack) return stack.LastOrDefault(); }

        internal static void FinishAffinity(Activity a)
        {
            List<Activity> all; lock (stack) all = stack.Take(stack.IndexOf(a) + 1).ToList();
            foreach (var x in all.AsEnumerable().Reverse()) x.finishing = true;
            Post(() => { foreach (var x in all.AsEnumerable().Reverse()) Destroy(x); var f = FrontActivity; if (f != null) Resume(f); CheckEmpty(); });
        }

        internal static bool MoveTaskToBack(Activity a)
        {
            Post(() => { var f = FrontActivity; if (f != null) Stop(f); Backgrounded = true; });
            return true;
        }
        /// <summary>True after the app moved its task to the back: nothing of it is on the screen.</summary>
        public static bool Backgrounded { get; private set; }

        internal static void Recreate(Activity a)
        {
            Post(() =>
            {
                a.finishing = true; Destroy(a); a.finishing = false;
                var n = (Activity)Activator.CreateInstance(a.GetType(), true);
                n.intent = a.intent; n.caller = a.caller; n.requestCode = a.requestCode;
                lock (stack) { stack.Add(n); states[n] = State.Created; }
                // The new instance gets an empty Bundle and no OnSaveInstanceState runs first,
                // unlike Android's Recreate, which passes the state saved by the old instance to
                // OnCreate.
                n.PerformCreate(new Bundle()); n.PerformStart(); Set(n, State.Started); Resume(n);
            });
        }

        static void CheckEmpty()
        {
            // as Android, the process stays while a started activity is still to come
            bool empty; lock (stack) empty = stack.Count == 0 && pendingStarts == 0;
            // The app ends as soon as no activity is left or about to start, unlike Android, which
            // keeps the process after its last activity finishes.
            if (empty) Exit(0);
        }

        /// <summary>Ends the app as its process would end: the UI thread runs nothing more, the console stops.</summary>
        public static void Exit(int status)
        {
            if (ExitCode != null) return;
            ExitCode = status;
            lock (stack) RestartRequested = pendingStarts > 0;
            Looper.MainLooper.Quit();
            Exited?.Invoke(status);
        }

        /// <summary>An exception nothing caught on the UI thread: Android's unhandled-exception handler, else the app crashes.</summary>
        internal static void ReportCrash(Exception ex)
        {
            if (Android.Runtime.AndroidEnvironment.Raise(ex)) return;
            Console.Error.WriteLine("FATAL EXCEPTION: main\n" + ex);
            Crashed = ex;
            Exit(1);
        }
        public static Exception Crashed { get; private set; }

        // ---- menus ----
        internal static Menu OpenMenu;
        static Activity openMenuActivity;
        static bool openMenuIsContext;

        static void PrepareOptionsMenu(Activity a)
        {
            if (StateOf(a) == State.Destroyed) return;
            a.menuInvalid = false;
            var m = new Menu();
            a.optionsMenu = a.OnCreateOptionsMenu(m) ? m : null;
            if (a.optionsMenu != null) a.OnPrepareOptionsMenu(a.optionsMenu);
        }
        internal static void OpenOptionsMenu(Activity a)
        {
            if (a.menuInvalid || a.optionsMenu == null) PrepareOptionsMenu(a);
            else a.OnPrepareOptionsMenu(a.optionsMenu);
            if (a.optionsMenu == null || !a.optionsMenu.HasVisibleItems) return;
            if (a.OnMenuOpened(0, a.optionsMenu)) { OpenMenu = a.optionsMenu; openMenuActivity = a; openMenuIsContext = false; }
        }
        internal static void CloseMenu() { OpenMenu = null; openMenuActivity = null; }
        internal static void RegisterForContextMenu(View v) => contextMenuViews.Add(v);
        static bool OpenContextMenu(Activity a, View v, IContextMenuContextMenuInfo info)
        {
            var target = v; while (target != null && !contextMenuViews.Contains(target)) target = target.Parent as View;
            if (target == null) return false;
            var m = new Menu();
            a.OnCreateContextMenu(m, target, info);
            if (m.Size() == 0) return false;
            foreach (var i in m.items) i.MenuInfo = info as IMenuContextMenuInfo;
            OpenMenu = m; openMenuActivity = a; openMenuIsContext = true;
            return true;
        }
        static void SelectMenuItem(MenuItem item)
        {
            var a = openMenuActivity; bool ctx = openMenuIsContext;
            if (item.sub != null) { OpenMenu = item.sub; return; }
            CloseMenu();
            if (a == null || !item.IsEnabled) return;
            if (ctx) a.OnContextItemSelected(item); else a.OnOptionsItemSelected(item);
        }

        // ---- broadcasts ----
        internal static void RegisterReceiver(Context c, BroadcastReceiver r, IntentFilter f) { lock (receivers) receivers.Add((c, r, f)); }
        internal static void UnregisterReceiver(BroadcastReceiver r)
        {
            lock (receivers) { if (receivers.RemoveAll(x => x.Receiver == r) == 0) throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + r); }
        }
        internal static void SendBroadcast(Intent intent)
        {
            var it = new Intent(intent);
            Post(() =>
            {
                List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> rs;
                // Receivers are matched by action alone, unlike Android, which also matches the
                // intent's categories and data against the IntentFilter.
                lock (receivers) rs = receivers.Where(r => r.Filter.HasAction(it.Action)).ToList();
                foreach (var r in rs) r.Receiver.OnReceive(r.Context, it);
            });
        }

        // ---- services ----
        internal static Java.Lang.Object GetSystemService(Context c, string name) => name switch
        {
            Context.ActivityService => ActivityManager.Instance,
            Context.AlarmService => AlarmManager.Instance,
            Context.AudioService => Android.Media.AudioManager.Instance,
            Context.ConnectivityService => Android.Net.ConnectivityManager.Instance,
            Context.InputMethodService => Android.Views.InputMethods.InputMethodManager.Instance,
            Context.LayoutInflaterService => LayoutInflater.From(c),
            Context.UsbService => Android.Hardware.Usb.UsbManager.Instance,
            Context.VibratorService => new Vibrator(),
            Context.WifiService => Android.Net.Wifi.WifiManager.Instance,
            Context.WindowService => WindowManagerImpl.Instance,
            _ => null
        };

        // ---- dialogs and toasts ----
        internal static void DialogShown(Dialog d) { lock (dialogs) { dialogs.Remove(d); dialogs.Add(d); } }
        internal static void DialogHidden(Dialog d) { lock (dialogs) dialogs.Remove(d); }
        public static IReadOnlyList<Dialog> OpenDialogs { get { lock (dialogs) return dialogs.ToList(); } }
        internal static void ShowToast(Toast t) { lock (toasts) toasts.Add(t); }
        internal static void CancelToast(Toast t) { lock (toasts) toasts.Remove(t); }

        /// <summary>A layout pass: the views get their sizes, then the global-layout listeners of the window's views hear of it.</summary>
        internal static void DispatchLayout(View root)
        {
            LayoutWindow(root);
            foreach (var v in Flatten(root).ToList()) v.TreeObserverIfAny?.DispatchGlobalLayout();
        }

        internal static IEnumerable<View> Flatten(View v)
        {
            if (v == null) yield break;
            yield return v;
            if (v is ViewGroup g) foreach (var c in g.Children.ToList()) foreach (var x in Flatten(c)) yield return x;
        }
    }
}

namespace Java.Lang
{
    public class IllegalArgumentException : RuntimeException { public IllegalArgumentException(string message) : base(message) { } }
}
