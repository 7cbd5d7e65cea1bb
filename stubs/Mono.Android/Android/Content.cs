// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.Content (+ .PM, .Res).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.Content
{
    public enum FileCreationMode { Private = 0, Append = 32768 }
    [Flags] public enum ActivityFlags { NewTask = 0x10000000, ClearTask = 0x8000, ClearTop = 0x4000000, SingleTop = 0x20000000, NoHistory = 0x40000000, GrantReadUriPermission = 1, GrantWriteUriPermission = 2, GrantPersistableUriPermission = 0x40 }
    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public class ActivityNotFoundException : Java.Lang.RuntimeException { public ActivityNotFoundException(string message) : base(message) { } }

    /// <summary>An app's environment: folders under the host's data root, resources, services, broadcasts.</summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity", AlarmService = "alarm", AudioService = "audio", ConnectivityService = "connectivity",
            InputMethodService = "input_method", LayoutInflaterService = "layout_inflater", UsbService = "usb", VibratorService = "vibrator",
            WifiService = "wifi", WindowService = "window", NotificationService = "notification", BluetoothService = "bluetooth",
            LocationService = "location", TelephonyService = "phone", PowerService = "power", NfcService = "nfc";

        protected Context() { }
        protected Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }

        public virtual Context ApplicationContext => HostConsole.Application ?? this;
        public virtual string PackageName => HostConsole.Manifest.PackageName;
        public virtual Resources Resources => Resources.Instance;
        public virtual AssetManager Assets => AssetManager.Instance;
        public virtual PackageManager PackageManager => PackageManager.Instance;
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        public virtual Resources.Theme Theme => Resources.Theme.Instance;
        public virtual Java.IO.File CacheDir => Android.OS.Environment.Dir(HostConsole.DataPath("cache"));
        public virtual Java.IO.File ExternalCacheDir => Android.OS.Environment.Dir(HostConsole.DataPath("external", "cache"));
        public virtual Java.IO.File GetExternalFilesDir(string type) => Android.OS.Environment.Dir(HostConsole.DataPath("external", "files", type ?? ""));
        public virtual Java.IO.File[] GetExternalFilesDirs(string type) => new[] { GetExternalFilesDir(type) };
        public virtual Android.Graphics.Drawables.Drawable GetDrawable(int id) => Resources.GetDrawable(id);
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);

        public virtual Java.Lang.Object GetSystemService(string name) => HostConsole.GetSystemService(this, name);

        public virtual void StartActivity(Intent intent) => HostConsole.StartActivity(this as Activity, intent, -1);
        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual void SendBroadcast(Intent intent) => HostConsole.SendBroadcast(intent);
        /// <summary>
        /// Always returns null in this stub, unlike Android, which returns the current sticky
        /// broadcast that matches the filter (for example the last battery change).
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { HostConsole.RegisterReceiver(this, receiver, filter); return null; }
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => HostConsole.UnregisterReceiver(receiver);
        /// <summary>
        /// Always reports Granted in this stub, whatever the permission, unlike Android, which
        /// answers from what the app has been granted and can return Denied.
        /// </summary>
        public virtual Android.Content.PM.Permission CheckSelfPermission(string permission) => Android.Content.PM.Permission.Granted;
    }

    /// <summary>
    /// Stores the base context but forwards nothing to it, so every member comes from Context;
    /// Android's ContextWrapper passes its calls on to the base context.
    /// </summary>
    public class ContextWrapper : Context
    {
        Context baseContext;
        public ContextWrapper() { }
        public ContextWrapper(Context context) { baseContext = context; }
        public ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
    }

    public class ContentResolver : Java.Lang.Object { internal static readonly ContentResolver Instance = new ContentResolver(); }

    /// <summary>A message to start an activity or to broadcast, with its extras.</summary>
    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionView = "android.intent.action.VIEW", ActionDial = "android.intent.action.DIAL", ActionCall = "android.intent.action.CALL",
            ActionSendto = "android.intent.action.SENDTO", ActionSend = "android.intent.action.SEND", ActionMain = "android.intent.action.MAIN",
            ActionInstallPackage = "android.intent.action.INSTALL_PACKAGE", ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED",
            CategoryDefault = "android.intent.category.DEFAULT", CategoryLauncher = "android.intent.category.LAUNCHER",
            ExtraText = "android.intent.extra.TEXT", ExtraSubject = "android.intent.extra.SUBJECT", ExtraStream = "android.intent.extra.STREAM",
            ExtraTitle = "android.intent.extra.TITLE", ExtraEmail = "android.intent.extra.EMAIL", ExtraIntent = "android.intent.extra.INTENT",
            ActionSendMultiple = "android.intent.action.SEND_MULTIPLE", ActionChooser = "android.intent.action.CHOOSER";

        /// <summary>A chooser for the target; the device's stand-in apps (DeviceAppActivity) take it.</summary>
        public static Intent CreateChooser(Intent target, string title) => new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);

        Bundle extras;
        readonly List<string> categories = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(Intent other)
        {
            Action = other.Action; Component = other.Component; Data = other.Data; Type = other.Type; Flags = other.Flags; Package = other.Package;
            if (other.extras != null) extras = new Bundle(other.extras);
            categories.AddRange(other.categories);
        }

        public string Action { get; set; }
        public Type Component { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public string Package { get; set; }
        public ActivityFlags Flags { get; set; }
        Bundle X => extras ??= new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetPackage(string package) { Package = package; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent AddCategory(string category) { categories.Add(category); return this; }

        Intent Put(string name, object value) { X.map[name] = value; return this; }
        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, long value) => Put(name, value);
        public Intent PutExtra(string name, double value) => Put(name, value);
        public Intent PutExtra(string name, float value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value);
        public Intent PutExtra(string name, Bundle value) => Put(name, value);
        public Intent PutExtra(string name, IParcelable value) => Put(name, value);
        public Intent PutExtra(string name, Java.IO.ISerializable value) => Put(name, value);
        public Intent PutParcelableArrayListExtra(string name, IList<IParcelable> value) => Put(name, value);
        public Intent PutExtras(Bundle extras) { foreach (var kv in extras.map) X.map[kv.Key] = kv.Value; return this; }

        public Bundle Extras => extras == null ? null : new Bundle(extras);
        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);
        public string GetStringExtra(string name) => extras?.GetString(name);
        public bool GetBooleanExtra(string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);
        public string[] GetStringArrayExtra(string name) => extras?.GetStringArray(name);
        public IList<string> GetStringArrayListExtra(string name) => extras != null && extras.map.TryGetValue(name, out var v) ? v as IList<string> : null;
        public Bundle GetBundleExtra(string name) => extras?.GetBundle(name);
        public Java.Lang.Object GetParcelableExtra(string name) => extras != null && extras.map.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;
        public IParcelable[] GetParcelableArrayExtra(string name) => extras != null && extras.map.TryGetValue(name, out var v) ? v as IParcelable[] : null;
        public override string ToString() => "Intent { act=" + Action + " cmp=" + Component?.Name + " }";
    }

    public class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> actions = new List<string>();
        readonly List<string> categories = new List<string>(), dataTypes = new List<string>();
        public IntentFilter() { }
        public IntentFilter(string action) { actions.Add(action); }
        public IntentFilter(string action, string dataType) { actions.Add(action); dataTypes.Add(dataType); }
        public void AddAction(string action) => actions.Add(action);
        public void AddCategory(string category) => categories.Add(category);
        public void AddDataType(string type) => dataTypes.Add(type);
        public bool HasAction(string action) => actions.Contains(action);
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface ISharedPreferences
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        float GetFloat(string key, float defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
        void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
        void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    public interface ISharedPreferencesOnSharedPreferenceChangeListener
    {
        void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
    }

    /// <summary>Preferences kept in an XML file under the data root (shared_prefs/NAME.xml), as Android keeps them.</summary>
    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>
        /// Listeners are held by strong references here; Android holds them weakly, so an
        /// unreferenced listener there can be collected and stop being called.
        /// </summary>
        readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

        internal static SharedPreferences Get(string name)
        {
            lock (open)
            {
                if (!open.TryGetValue(name, out var p)) open[name] = p = new SharedPreferences(HostConsole.DataPath("shared_prefs", name + ".xml"));
                return p;
            }
        }

        SharedPreferences(string file)
        {
            this.file = file;
            if (!System.IO.File.Exists(file)) return;
            foreach (var e in XDocument.Load(file).Root.Elements())
            {
                string key = (string)e.Attribute("name"), v = (string)e.Attribute("value");
                var inv = System.Globalization.CultureInfo.InvariantCulture;
                switch (e.Name.LocalName)
                {
                    case "string": values[key] = e.Value; break;
                    case "boolean": values[key] = bool.Parse(v); break;
                    case "int": values[key] = int.Parse(v, inv); break;
                    case "long": values[key] = long.Parse(v, inv); break;
                    case "float": values[key] = float.Parse(v, inv); break;
                    case "set": values[key] = e.Elements().Select(x => x.Value).ToList(); break;
                }
            }
        }

        void Save()
        {
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            var root = new XElement("map", values.Select(kv => kv.Value switch
            {
                string s => new XElement("string", new XAttribute("name", kv.Key), s),
                bool b => new XElement("boolean", new XAttribute("name", kv.Key), new XAttribute("value", b ? "true" : "false")),
                int i => new XElement("int", new XAttribute("name", kv.Key), new XAttribute("value", i.ToString(inv))),
                long l => new XElement("long", new XAttribute("name", kv.Key), new XAttribute("value", l.ToString(inv))),
                float f => new XElement("float", new XAttribute("name", kv.Key), new XAttribute("value", f.ToString("R", inv))),
                ICollection<string> set => new XElement("set", new XAttribute("name", kv.Key), set.Select(x => new XElement("string", x))),
                _ => null
            }));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(root).Save(file);
        }

        public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object>(values); } }
        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public ISharedPreferencesEditor Edit() => new Editor(this);
        T Read<T>(string key, T def)
        {
            lock (values)
            {
                if (!values.TryGetValue(key, out var v)) return def;
                if (v is T t) return t;
                throw new InvalidCastException("Preference " + key + " is a " + v.GetType().Name + ", not a " + typeof(T).Name);
            }
        }
        public string GetString(string key, string defValue) => Read(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);
        public int GetInt(string key, int defValue) => Read(key, defValue);
        public long GetLong(string key, long defValue) => Read(key, defValue);
        public float GetFloat(string key, float defValue) => Read(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Read(key, defValues);
        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener) { lock (listeners) if (!listeners.Contains(listener)) listeners.Add(listener); }
        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener) { lock (listeners) listeners.Remove(listener); }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;
            static readonly object Removed = new object();
            public Editor(SharedPreferences prefs) { this.prefs = prefs; }
            ISharedPreferencesEditor Put(string key, object value) { changes[key] = value ?? Removed; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
            public ISharedPreferencesEditor Clear() { clear = true; return this; }
            /// <summary>
            /// Writes the file synchronously and calls listeners before returning, unlike Android,
            /// where Apply updates memory at once and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();
            public bool Commit()
            {
                var changed = new List<string>();
                lock (prefs.values)
                {
                    if (clear) prefs.values.Clear();
                    foreach (var kv in changes)
                    {
                        if (kv.Value == Removed) prefs.values.Remove(kv.Key); else prefs.values[kv.Key] = kv.Value;
                        changed.Add(kv.Key);
                    }
                    prefs.Save();
                }
                ISharedPreferencesOnSharedPreferenceChangeListener[] ls;
                lock (prefs.listeners) ls = prefs.listeners.ToArray();
                // Listeners run on the committing thread, once per changed key; Android calls them
                // on the main thread.
                foreach (var key in changed) foreach (var l in ls) l.OnSharedPreferenceChanged(prefs, key);
                // Always returns true; a failed write throws out of Save instead, whereas
                // Android's Commit returns false when the write fails.
                return true;
            }
        }
    }

    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }
    public interface IDialogInterfaceOnClickListener { void OnClick(IDialogInterface dialog, int which); }
    public interface IDialogInterfaceOnDismissListener { void OnDismiss(IDialogInterface dialog); }
    public interface IDialogInterfaceOnCancelListener { void OnCancel(IDialogInterface dialog); }
    public interface IDialogInterfaceOnKeyListener { bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e); }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }
    public class DialogKeyEventArgs : EventArgs
    {
        public DialogKeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
        public bool Handled { get; set; }
        public Keycode KeyCode { get; }
        public KeyEvent Event { get; }
    }
    public class DialogMultiChoiceClickEventArgs : EventArgs
    {
        public DialogMultiChoiceClickEventArgs(int which, bool isChecked) { Which = which; IsChecked = isChecked; }
        public int Which { get; }
        public bool IsChecked { get; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64, Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048, Density = 4096, LayoutDirection = 8192, FontScale = 0x40000000 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, SensorLandscape = 6, SensorPortrait = 7, ReverseLandscape = 8, ReversePortrait = 9, FullSensor = 10, Locked = 14 }
    public enum Permission { Denied = -1, Granted = 0 }
    [Flags] public enum PackageInfoFlags { Activities = 1, MetaData = 128 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public string VersionName { get; internal set; }
        public int VersionCode { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();
        public const string FeatureCameraAny = "android.hardware.camera.any", FeatureCamera = "android.hardware.camera", FeatureNfc = "android.hardware.nfc",
            FeatureBluetooth = "android.hardware.bluetooth", FeatureUsbHost = "android.hardware.usb.host", FeatureWifi = "android.hardware.wifi";
        public class NameNotFoundException : Java.Lang.Exception { public NameNotFoundException(string name) : base(name) { } }

        /// <summary>Only this app is installed here.</summary>
        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var m = HostConsole.Manifest;
            if (packageName != m.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = m.PackageName, VersionName = m.VersionName, VersionCode = m.VersionCode };
        }
        public Intent GetLaunchIntentForPackage(string packageName) =>
            packageName == HostConsole.Manifest.PackageName ? new Intent(Intent.ActionMain) { Component = HostConsole.LauncherActivityType, Package = packageName } : null;
        /// <summary>The device has a camera (see CameraActivity), none of the other features (NFC, ...).</summary>
        public bool HasSystemFeature(string name) => name == FeatureCameraAny || name == FeatureCamera;
    }
}

namespace Android.Content.Res
{
    [Flags] public enum UiMode { NightUndefined = 0, NightNo = 16, NightYes = 32, NightMask = 48 }

    public class Configuration : Java.Lang.Object
    {
        public Configuration() { }
        public Configuration(Configuration other) { if (other != null) { UiMode = other.UiMode; Locale = other.Locale; Orientation = other.Orientation; } }
        public UiMode UiMode { get; set; } = UiMode.NightNo;
        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;
        public Android.Content.Res.Orientation Orientation { get; set; } = Android.Content.Res.Orientation.Portrait;
    }
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public class ColorStateList : Java.Lang.Object
    {
        readonly int[][] states; readonly int[] colors;
        public ColorStateList(int[][] states, int[] colors) { this.states = states; this.colors = colors; }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });
        public int DefaultColor => colors.Length > 0 ? colors[colors.Length - 1] : 0;
    }

    /// <summary>Reads the app project's Assets/ folder.</summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();
        static string Full(string path) => Path.Combine(HostConsole.AssetsDir, (path ?? "").Replace('\\', '/').TrimStart('/'));
        public Stream Open(string fileName)
        {
            var f = Full(fileName);
            if (!System.IO.File.Exists(f)) throw new Java.IO.FileNotFoundException(fileName);
            return System.IO.File.OpenRead(f);
        }
        public string[] List(string path)
        {
            var d = Full(path);
            return Directory.Exists(d) ? Directory.GetFileSystemEntries(d).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal).ToArray() : new string[0];
        }
    }
}
