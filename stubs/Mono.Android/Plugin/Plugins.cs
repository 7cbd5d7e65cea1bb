// Stand-in for the Xamarin plugins the app calls (Plugin.CurrentActivity, .Media, .DeviceOrientation,
// .StoreReview, .LatestVersion, .BreachDetector): only the called members, working on the Android stand-in of
// this assembly. There is no app store here: store lookups fail and store pages go out as VIEW intents.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
    }

    /// <summary>Holds the activity the app reports as being in front.</summary>
    public class CurrentActivityImplementation : ICurrentActivity
    {
        WeakReference<Activity> activity;
        public Activity Activity
        {
            get => activity != null && activity.TryGetTarget(out var a) ? a : null;
            set => activity = value == null ? null : new WeakReference<Activity>(value);
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize { Small, Medium, Large, Full, Custom, MaxWidthHeight }

    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
        public int CompressionQuality { get; set; } = 100;
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public int? MaxWidthHeight { get; set; }
    }

    public class MediaFile : IDisposable
    {
        public MediaFile(string path) { Path = path; }
        public string Path { get; }
        public void Dispose() { }
    }

    public interface IMedia
    {
        Task<bool> Initialize();
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();
    }

    /// <summary>Takes photos through the device's camera app (an IMAGE_CAPTURE intent), waiting until it closes; the host says whether it has a camera.</summary>
    public class MediaImplementation : IMedia
    {
        static Context Ctx => Application.Context;

        public Task<bool> Initialize() => Task.FromResult(true);
        public bool IsCameraAvailable => Ctx.PackageManager.HasSystemFeature(PackageManager.FeatureCameraAny);
        public bool IsTakePhotoSupported => true;

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            if (!IsCameraAvailable) throw new NotSupportedException("No camera available");
            var dir = Path.Combine(Ctx.GetExternalFilesDir("Pictures").AbsolutePath, options?.Directory ?? "");
            Directory.CreateDirectory(dir);
            // Two photos taken in the same second, or with the same Name, share one path, and the
            // later one overwrites the earlier. The plugin numbers the name to keep each path
            // unique.
            var path = Path.Combine(dir, options?.Name ?? "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg");
            var intent = new Intent("android.media.action.IMAGE_CAPTURE");
            intent.PutExtra("output", Android.Net.Uri.FromFile(new Java.IO.File(path)));
            intent.AddFlags(ActivityFlags.NewTask);
            var taken = new TaskCompletionSource<MediaFile>();
            CameraActivity.Closed = ok => taken.TrySetResult(ok && File.Exists(path) ? new MediaFile(path) : null);
            Ctx.StartActivity(intent);
            return taken.Task;
        }
    }
}

namespace Plugin.DeviceOrientation.Abstractions
{
    public enum DeviceOrientations { Undefined, Landscape, Portrait, LandscapeFlipped, PortraitFlipped }

    public interface IDeviceOrientation
    {
        DeviceOrientations CurrentOrientation { get; }
        void LockOrientation(DeviceOrientations orientation);
        void UnlockOrientation();
    }

    public interface IOrientationSensor { }
}

namespace Plugin.DeviceOrientation
{
    using Plugin.DeviceOrientation.Abstractions;

    public static class CrossDeviceOrientation
    {
        public static IDeviceOrientation Current { get; } = new DeviceOrientationImplementation();
    }

    /// <summary>Locks the front activity's orientation; the current one follows the lock, else the display's shape.</summary>
    public class DeviceOrientationImplementation : IDeviceOrientation
    {
        static Activity Front => Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity ?? Xamarin.Essentials.Platform.CurrentActivity;

        public DeviceOrientations CurrentOrientation
        {
            get
            {
                switch (Front?.RequestedOrientation)
                {
                    case ScreenOrientation.Portrait: return DeviceOrientations.Portrait;
                    case ScreenOrientation.ReversePortrait: return DeviceOrientations.PortraitFlipped;
                    case ScreenOrientation.Landscape: return DeviceOrientations.Landscape;
                    case ScreenOrientation.ReverseLandscape: return DeviceOrientations.LandscapeFlipped;
                }
                var m = Application.Context.Resources.DisplayMetrics;
                return m.WidthPixels > m.HeightPixels ? DeviceOrientations.Landscape : DeviceOrientations.Portrait;
            }
        }

        public void LockOrientation(DeviceOrientations orientation)
        {
            var a = Front;
            if (a == null) return;
            switch (orientation)
            {
                case DeviceOrientations.Portrait: a.RequestedOrientation = ScreenOrientation.Portrait; break;
                case DeviceOrientations.PortraitFlipped: a.RequestedOrientation = ScreenOrientation.ReversePortrait; break;
                case DeviceOrientations.Landscape: a.RequestedOrientation = ScreenOrientation.Landscape; break;
                case DeviceOrientations.LandscapeFlipped: a.RequestedOrientation = ScreenOrientation.ReverseLandscape; break;
            }
        }

        public void UnlockOrientation()
        {
            var a = Front;
            if (a != null) a.RequestedOrientation = ScreenOrientation.Unspecified;
        }
    }
}

namespace Plugin.StoreReview
{
    public static class CrossStoreReview
    {
        public static StoreReviewImplementation Current { get; } = new StoreReviewImplementation();
    }

    public class StoreReviewImplementation
    {
        /// <summary>Opens the app's store page with a VIEW intent.</summary>
        public void OpenStoreReviewPage(string appId)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + appId));
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }
    }
}

namespace Plugin.LatestVersion
{
    public static class CrossLatestVersion
    {
        public static LatestVersionImplementation Current { get; } = new LatestVersionImplementation();
    }

    public class LatestVersionImplementation
    {
        public string CountryCode { get; set; }
        public string InstalledVersionNumber => Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;

        /// <summary>Needs the app store, which this host has not: it fails as the plugin does when the store cannot be read.</summary>
        public Task<string> GetLatestVersionNumber() =>
            Task.FromException<string>(new InvalidOperationException("Error parsing content from the Play Store: no app store is reachable"));

        public Task OpenAppInStore()
        {
            Plugin.StoreReview.CrossStoreReview.Current.OpenStoreReviewPage(Application.Context.PackageName);
            return Task.CompletedTask;
        }
    }
}

namespace Plugin.BreachDetector
{
    public static class CrossBreachDetector
    {
        public static BreachDetectorImplementation Current { get; } = new BreachDetectorImplementation();
    }

    public class BreachDetectorImplementation
    {
        static readonly string[] suPaths = { "/system/app/Superuser.apk", "/system/bin/su", "/system/xbin/su", "/sbin/su", "/data/local/su", "/data/local/bin/su", "/data/local/xbin/su" };

        /// <summary>Rooted when an Android su binary or Superuser app is present on the device.</summary>
        public bool? IsRooted() => suPaths.Any(File.Exists);
    }
}
