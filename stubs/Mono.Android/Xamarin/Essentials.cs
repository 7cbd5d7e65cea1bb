// Stand-in for Xamarin.Essentials (its NuGet build only throws off-device): the members the app calls,
// working on the Android stand-in of this assembly (preferences in a SharedPreferences file, the UI looper,
// display metrics, intents to other apps) and on the machine (network, battery).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        static Activity current;
        static readonly Dictionary<int, TaskCompletionSource<Permission[]>> requests = new Dictionary<int, TaskCompletionSource<Permission[]>>();
        static int nextRequest = 1000;

        public static Context AppContext => Application.Context;
        public static Activity CurrentActivity => current;

        public static void Init(Application application) => application.RegisterActivityLifecycleCallbacks(new Tracker());

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            TaskCompletionSource<Permission[]> tcs;
            lock (requests) { if (!requests.TryGetValue(requestCode, out tcs)) return; requests.Remove(requestCode); }
            tcs.TrySetResult(grantResults);
        }

        internal static Task<Permission[]> RequestPermissions(string[] permissions)
        {
            var tcs = new TaskCompletionSource<Permission[]>();
            int code;
            lock (requests) { code = nextRequest++; requests[code] = tcs; }
            (current ?? throw new InvalidOperationException("No current activity to ask for permissions")).RequestPermissions(permissions, code);
            return tcs.Task;
        }

        internal static void Start(Intent intent)
        {
            intent.AddFlags(ActivityFlags.NewTask);
            (current ?? AppContext).StartActivity(intent);
        }

        sealed class Tracker : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => current = activity;
            public void OnActivityResumed(Activity activity) => current = activity;
            public void OnActivityStarted(Activity activity) => current = activity;
            public void OnActivityDestroyed(Activity activity) { if (current == activity) current = null; }
            public void OnActivityPaused(Activity activity) { }
            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
            public void OnActivityStopped(Activity activity) { }
        }
    }

    /// <summary>Key/value settings kept, as Xamarin.Essentials keeps them without a shared name, in the app's default SharedPreferences.</summary>
    public static class Preferences
    {
        static ISharedPreferences Store => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Application.Context);
        static readonly object gate = new object();

        public static bool ContainsKey(string key) { lock (gate) return Store.Contains(key); }
        public static void Remove(string key) { lock (gate) Store.Edit().Remove(key).Apply(); }
        public static void Clear() { lock (gate) Store.Edit().Clear().Apply(); }

        public static string Get(string key, string defaultValue) { lock (gate) return Store.GetString(key, defaultValue); }
        public static bool Get(string key, bool defaultValue) { lock (gate) return Store.GetBoolean(key, defaultValue); }
        public static int Get(string key, int defaultValue) { lock (gate) return Store.GetInt(key, defaultValue); }
        public static long Get(string key, long defaultValue) { lock (gate) return Store.GetLong(key, defaultValue); }
        public static float Get(string key, float defaultValue) { lock (gate) return Store.GetFloat(key, defaultValue); }
        public static double Get(string key, double defaultValue)
        {
            lock (gate) { var s = Store.GetString(key, null); return s == null ? defaultValue : double.Parse(s, CultureInfo.InvariantCulture); }
        }
        public static DateTime Get(string key, DateTime defaultValue)
        {
            lock (gate) return Store.Contains(key) ? DateTime.FromBinary(Store.GetLong(key, 0)) : defaultValue;
        }

        public static void Set(string key, string value) { lock (gate) { if (value == null) Store.Edit().Remove(key).Apply(); else Store.Edit().PutString(key, value).Apply(); } }
        public static void Set(string key, bool value) { lock (gate) Store.Edit().PutBoolean(key, value).Apply(); }
        public static void Set(string key, int value) { lock (gate) Store.Edit().PutInt(key, value).Apply(); }
        public static void Set(string key, long value) { lock (gate) Store.Edit().PutLong(key, value).Apply(); }
        public static void Set(string key, float value) { lock (gate) Store.Edit().PutFloat(key, value).Apply(); }
        public static void Set(string key, double value) { lock (gate) Store.Edit().PutString(key, value.ToString("R", CultureInfo.InvariantCulture)).Apply(); }
        public static void Set(string key, DateTime value) { lock (gate) Store.Edit().PutLong(key, value.ToBinary()).Apply(); }
    }

    /// <summary>Runs code on the app's UI looper.</summary>
    public static class MainThread
    {
        public static bool IsMainThread => Looper.MainLooper.IsCurrentThread;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread) action(); else new Handler(Looper.MainLooper).Post(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action) =>
            InvokeOnMainThreadAsync(() => { action(); return true; });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            if (IsMainThread) return Task.FromResult(func());
            var tcs = new TaskCompletionSource<T>();
            BeginInvokeOnMainThread(() => { try { tcs.TrySetResult(func()); } catch (Exception e) { tcs.TrySetException(e); } });
            return tcs.Task;
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) =>
            InvokeOnMainThreadAsync(async () => { await funcTask(); return true; });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            if (IsMainThread) return funcTask();
            var tcs = new TaskCompletionSource<T>();
            BeginInvokeOnMainThread(async () => { try { tcs.TrySetResult(await funcTask()); } catch (Exception e) { tcs.TrySetException(e); } });
            return tcs.Task;
        }
    }

    public enum DisplayOrientation { Unknown = 0, Portrait = 1, Landscape = 2 }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation)
        {
            Width = width; Height = height; Density = density; Orientation = orientation;
        }
        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
        public DisplayOrientation Orientation { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>The screen in pixels, from the host's display metrics.</summary>
        public static DisplayInfo MainDisplayInfo
        {
            get
            {
                var m = Application.Context.Resources.DisplayMetrics;
                var orientation = m.WidthPixels > m.HeightPixels ? DisplayOrientation.Landscape : DisplayOrientation.Portrait;
                return new DisplayInfo(m.WidthPixels, m.HeightPixels, m.Density, orientation);
            }
        }
    }

    public enum PermissionStatus { Unknown = 0, Denied = 1, Disabled = 2, Granted = 3, Restricted = 4 }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() => new TPermission().CheckStatusAsync();
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() => new TPermission().RequestAsync();

        /// <summary>A group of Android permissions; granted when the app holds all of them.</summary>
        public abstract class BasePermission
        {
            protected abstract string[] AndroidPermissions { get; }

            /// <summary>
            /// This stub checks no manifest, unlike Xamarin.Essentials, which throws
            /// PermissionException for a permission the app manifest does not declare.
            /// </summary>
            public virtual Task<PermissionStatus> CheckStatusAsync() =>
                Task.FromResult(AndroidPermissions.All(p => Platform.AppContext.CheckSelfPermission(p) == Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied);

            public virtual async Task<PermissionStatus> RequestAsync()
            {
                if (await CheckStatusAsync() == PermissionStatus.Granted) return PermissionStatus.Granted;
                var results = await Platform.RequestPermissions(AndroidPermissions);
                return results.Length > 0 && results.All(r => r == Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied;
            }
        }

        public class Camera : BasePermission { protected override string[] AndroidPermissions => new[] { "android.permission.CAMERA" }; }
        public class StorageWrite : BasePermission { protected override string[] AndroidPermissions => new[] { "android.permission.WRITE_EXTERNAL_STORAGE" }; }
    }

    public enum NetworkAccess { Unknown = 0, None = 1, Local = 2, ConstrainedInternet = 3, Internet = 4 }

    /// <summary>
    /// Any connected network counts as Internet here, so Local, ConstrainedInternet and Unknown
    /// never come back; Xamarin.Essentials also looks at the network's capabilities.
    /// </summary>
    public static class Connectivity
    {
        /// <summary>Internet when the host's ConnectivityManager has a connected network.</summary>
        public static NetworkAccess NetworkAccess =>
            ((Android.Net.ConnectivityManager)Platform.AppContext.GetSystemService(Context.ConnectivityService))?.ActiveNetworkInfo?.IsConnected == true ? NetworkAccess.Internet : NetworkAccess.None;
    }

    public enum BatteryState { Unknown = 0, Charging = 1, Discharging = 2, Full = 3, NotCharging = 4, NotPresent = 5 }

    /// <summary>The machine's battery, read from /sys/class/power_supply; none there means mains power, no battery.</summary>
    public static class Battery
    {
        static string Read(string name)
        {
            const string root = "/sys/class/power_supply";
            var bat = Directory.Exists(root) ? Directory.GetDirectories(root).FirstOrDefault(d => File.Exists(Path.Combine(d, "capacity"))) : null;
            var f = bat == null ? null : Path.Combine(bat, name);
            return f != null && File.Exists(f) ? File.ReadAllText(f).Trim() : null;
        }

        public static double ChargeLevel => double.TryParse(Read("capacity"), NumberStyles.Integer, CultureInfo.InvariantCulture, out var c) ? c / 100.0 : 1.0;

        public static BatteryState State
        {
            get
            {
                switch (Read("status"))
                {
                    case null: return BatteryState.NotPresent;
                    case "Charging": return BatteryState.Charging;
                    case "Discharging": return BatteryState.Discharging;
                    case "Full": return BatteryState.Full;
                    case "Not charging": return BatteryState.NotCharging;
                    default: return BatteryState.Unknown;
                }
            }
        }
    }

    public static class FileSystem
    {
        public static string CacheDirectory => Platform.AppContext.CacheDir.AbsolutePath;
    }

    public static class AppInfo
    {
        public static string PackageName => Platform.AppContext.PackageName;
        public static string VersionString => Platform.AppContext.PackageManager.GetPackageInfo(PackageName, 0).VersionName;
    }

    public static class VersionTracking
    {
        public static string CurrentVersion => AppInfo.VersionString;
    }

    public class ReadOnlyFile
    {
        public ReadOnlyFile(string fullPath) : this(fullPath, null) { }
        public ReadOnlyFile(string fullPath, string contentType) { FullPath = fullPath; ContentType = contentType ?? MimeOf(fullPath); }
        public string FullPath { get; }
        public string ContentType { get; set; }
        internal Android.Net.Uri Uri => Android.Net.Uri.FromFile(new Java.IO.File(FullPath));

        static string MimeOf(string path)
        {
            switch (Path.GetExtension(path)?.ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".zip": return "application/zip";
                case ".txt": case ".log": case ".csv": return "text/plain";
                case ".xml": return "text/xml";
                case ".json": return "application/json";
                case ".jpg": case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                default: return "application/octet-stream";
            }
        }
    }

    public class ShareFile : ReadOnlyFile
    {
        public ShareFile(string fullPath) : base(fullPath) { }
        public ShareFile(string fullPath, string contentType) : base(fullPath, contentType) { }
    }

    public class ShareFileRequest
    {
        public ShareFileRequest() { }
        public ShareFileRequest(ShareFile file) { File = file; }
        public string Title { get; set; }
        public ShareFile File { get; set; }
    }

    /// <summary>Hands a file to another app with a SEND intent, as on Android.</summary>
    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            var intent = new Intent(Intent.ActionSend).SetType(request.File.ContentType);
            intent.PutExtra(Intent.ExtraStream, request.File.Uri);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            Platform.Start(Intent.CreateChooser(intent, request.Title ?? ""));
            return Task.CompletedTask;
        }
    }

    public class OpenFileRequest
    {
        public OpenFileRequest() { }
        public OpenFileRequest(string title, ReadOnlyFile file) { Title = title; File = file; }
        public string Title { get; set; }
        public ReadOnlyFile File { get; set; }
    }

    public static class Launcher
    {
        public static Task OpenAsync(OpenFileRequest request)
        {
            var intent = new Intent(Intent.ActionView).SetDataAndType(request.File.Uri, request.File.ContentType);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            Platform.Start(Intent.CreateChooser(intent, request.Title ?? ""));
            return Task.CompletedTask;
        }
    }

    public class EmailAttachment : ReadOnlyFile
    {
        public EmailAttachment(string fullPath, string contentType) : base(fullPath, contentType) { }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<string> To { get; set; } = new List<string>();
        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
    }

    /// <summary>Opens the mail app with a SEND intent carrying the message and its attachments.</summary>
    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            var files = message.Attachments ?? new List<EmailAttachment>();
            var intent = new Intent(files.Count > 1 ? Intent.ActionSendMultiple : Intent.ActionSend).SetType(files.Count > 0 ? files[0].ContentType : "message/rfc822");
            intent.PutExtra(Intent.ExtraEmail, (message.To ?? new List<string>()).ToArray());
            if (message.Subject != null) intent.PutExtra(Intent.ExtraSubject, message.Subject);
            if (message.Body != null) intent.PutExtra(Intent.ExtraText, message.Body);
            if (files.Count == 1) intent.PutExtra(Intent.ExtraStream, files[0].Uri);
            else if (files.Count > 1) intent.PutParcelableArrayListExtra(Intent.ExtraStream, files.Select(f => (IParcelable)f.Uri).ToList());
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            Platform.Start(intent);
            return Task.CompletedTask;
        }
    }

    public enum NavigationMode { None = 0, Default = 1, Bicycling = 2, Driving = 3, Transit = 4, Walking = 5 }

    public class MapLaunchOptions
    {
        public string Name { get; set; }
        public NavigationMode NavigationMode { get; set; }
    }

    /// <summary>Opens a map app with a VIEW intent on a geo: or navigation uri.</summary>
    public static class Map
    {
        public static Task OpenAsync(double latitude, double longitude, MapLaunchOptions options)
        {
            var lat = latitude.ToString(CultureInfo.InvariantCulture);
            var lng = longitude.ToString(CultureInfo.InvariantCulture);
            string uri;
            if (options?.NavigationMode > NavigationMode.Default)
            {
                var mode = options.NavigationMode == NavigationMode.Bicycling ? "b" : options.NavigationMode == NavigationMode.Walking ? "w" : options.NavigationMode == NavigationMode.Transit ? "r" : "d";
                uri = $"google.navigation:q={lat},{lng}&mode={mode}";
            }
            else
                uri = $"geo:{lat},{lng}?q={lat},{lng}" + (string.IsNullOrEmpty(options?.Name) ? "" : "(" + Uri.EscapeDataString(options.Name) + ")");
            Platform.Start(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri)));
            return Task.CompletedTask;
        }
    }

    public static class ColorExtensions
    {
        public static Android.Graphics.Color ToPlatformColor(this System.Drawing.Color color) => new Android.Graphics.Color(color.R, color.G, color.B, color.A);
    }
}
