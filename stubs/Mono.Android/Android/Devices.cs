// Stand-in for Mono.Android (Xamarin.Android's Android binding): device APIs (Net, Wifi, Media, Bluetooth, USB, NFC,
// Provider, Speech, Locations, Telephony, Database, Animation, Hardware). A device the machine lacks reports as absent;
// Bluetooth is there, with a printer paired (Vendor/BluetoothPrinter.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Net
{
    /// <summary>A URI string, as android.net.Uri.</summary>
    public class Uri : Java.Lang.Object, IParcelable
    {
        readonly string s;
        Uri(string s) { this.s = s; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public string Path => System.Uri.TryCreate(s, UriKind.Absolute, out var u) ? u.AbsolutePath : s;
        public override string ToString() => s;
        public override bool Equals(object o) => o is Uri u && u.s == s;
        public override int GetHashCode() => s.GetHashCode();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => IsConnectedOrConnecting;
        public bool IsConnectedOrConnecting => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
    }

    /// <summary>The machine's network: a connection is active when the machine has one.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        internal static readonly ConnectivityManager Instance = new ConnectivityManager();
        public NetworkInfo ActiveNetworkInfo => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? new NetworkInfo() : null;
    }
}

namespace Android.Net.Wifi
{
    public class WifiInfo : Java.Lang.Object
    {
        public int Rssi => -127;
    }
    /// <summary>The machine has no Wi-Fi radio: no signal.</summary>
    public class WifiManager : Java.Lang.Object
    {
        internal static readonly WifiManager Instance = new WifiManager();
        public WifiInfo ConnectionInfo => new WifiInfo();
        public static int CalculateSignalLevel(int rssi, int numLevels) => rssi <= -100 ? 0 : rssi >= -55 ? numLevels - 1 : (int)((rssi + 100) * (numLevels - 1) / 45f);
    }
}

namespace Android.Media
{
    public enum Stream { VoiceCall = 0, System = 1, Ring = 2, Music = 3, Alarm = 4, Notification = 5 }
    [Flags] public enum VolumeNotificationFlags { None = 0, ShowUi = 1, PlaySound = 4 }

    public class AudioManager : Java.Lang.Object
    {
        internal static readonly AudioManager Instance = new AudioManager();
        readonly Dictionary<Stream, int> volume = new Dictionary<Stream, int>();
        public int GetStreamMaxVolume(Stream stream) => 15;
        public void SetStreamVolume(Stream stream, int index, VolumeNotificationFlags flags) => volume[stream] = Math.Max(0, Math.Min(15, index));
    }

    /// <summary>Plays a sound: the machine has no speaker, so playing lasts the sound's length and nothing is heard.</summary>
    public class MediaPlayer : Java.Lang.Object
    {
        string file; long duration; long started = -1;
        public void Reset() { file = null; started = -1; }
        public void SetDataSource(Context context, Android.Net.Uri uri)
        {
            var s = uri.ToString();
            if (s.StartsWith("android.resource://") && int.TryParse(s.Split('/').Last(), out var id)) file = ResourceTable.File("raw", ResourceTable.Name(id, "Raw"));
            else if (s.StartsWith("file://")) file = s.Substring(7);
            if (file == null || !File.Exists(file)) throw new Java.IO.IOException("setDataSource failed: " + s);
        }
        public void SetDataSource(string path) { file = path; if (!File.Exists(path)) throw new Java.IO.IOException("setDataSource failed: " + path); }
        public void Prepare()
        {
            using (var r = new BinaryReader(File.OpenRead(file)))
            {
                r.BaseStream.Seek(28, SeekOrigin.Begin);
                int byteRate = r.ReadInt32();
                duration = byteRate > 0 ? Math.Max(0, r.BaseStream.Length - 44) * 1000 / byteRate : 0;
            }
        }
        public void Start() => started = SystemClock.UptimeMillis();
        public void Stop() => started = -1;
        public void Release() => Reset();
        public int Duration => (int)duration;
        public bool IsPlaying => started >= 0 && SystemClock.UptimeMillis() - started < duration;
        public void SetVolume(float left, float right) { }
    }
}

namespace Android.Bluetooth
{
    public enum Bond { None = 10, Bonding = 11, Bonded = 12 }
    public class BluetoothDevice : Java.Lang.Object, IParcelable
    {
        public const string ActionFound = "android.bluetooth.device.action.FOUND", ExtraDevice = "android.bluetooth.device.extra.DEVICE";
        internal BluetoothDevice(string address) { Address = address; }
        public string Address { get; }
        public string Name => Address == global::Vendor.BluetoothPrinter.Address ? global::Vendor.BluetoothPrinter.Name : null;
        public Bond BondState => Address == global::Vendor.BluetoothPrinter.Address ? Bond.Bonded : Bond.None;
        /// <summary>Only the paired printer is in range: the socket to any other device fails to connect.</summary>
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(Address);
    }
    public sealed class BluetoothSocket : Java.Lang.Object
    {
        readonly string address;
        Stream output;
        internal BluetoothSocket(string address) { this.address = address; }
        public bool IsConnected => output != null;
        public void Connect() => output = global::Vendor.BluetoothPrinter.Connect(address) ?? throw new Java.IO.IOException("read failed, socket might closed or timeout");
        public Stream InputStream => throw new Java.IO.IOException("socket not connected");
        public Stream OutputStream => output ?? throw new Java.IO.IOException("socket not connected");
        public void Close() { output?.Dispose(); output = null; }
    }
    /// <summary>The device's Bluetooth radio, switched on, with the printer stand-in (Vendor/BluetoothPrinter.cs) paired.</summary>
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED", ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
        BluetoothAdapter() { }
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();
        public bool IsEnabled => true;
        public bool IsDiscovering => false;
        public ICollection<BluetoothDevice> BondedDevices => new List<BluetoothDevice> { GetRemoteDevice(global::Vendor.BluetoothPrinter.Address) };
        public BluetoothDevice GetRemoteDevice(string address) => new BluetoothDevice(address);
        /// <summary>A search finds the printer, the only device in range, and ends at once: ACTION_FOUND, then DISCOVERY_FINISHED.</summary>
        public bool StartDiscovery()
        {
            HostConsole.SendBroadcast(new Intent(BluetoothDevice.ActionFound).PutExtra(BluetoothDevice.ExtraDevice, GetRemoteDevice(global::Vendor.BluetoothPrinter.Address)));
            HostConsole.SendBroadcast(new Intent(ActionDiscoveryFinished));
            return true;
        }
        public bool CancelDiscovery() => true;
    }
}

namespace Android.Hardware.Usb
{
    public enum UsbAddressing { Out = 0, In = 128, XferBulk = 2 }
    public class UsbEndpoint : Java.Lang.Object { public UsbAddressing Type { get; } public UsbAddressing Direction { get; } }
    public class UsbInterface : Java.Lang.Object { public int EndpointCount => 0; public UsbEndpoint GetEndpoint(int index) => throw new IndexOutOfRangeException(); }
    public class UsbDevice : Java.Lang.Object, IParcelable { public UsbInterface GetInterface(int index) => throw new IndexOutOfRangeException(); public string DeviceName { get; internal set; } public int VendorId { get; internal set; } public int ProductId { get; internal set; } }
    public class UsbDeviceConnection : Java.Lang.Object
    {
        public bool ClaimInterface(UsbInterface intf, bool force) => false;
        public bool ReleaseInterface(UsbInterface intf) => false;
        public int BulkTransfer(UsbEndpoint endpoint, byte[] buffer, int length, int timeout) => -1;
        public void Close() { }
    }
    /// <summary>No USB devices are attached here.</summary>
    public class UsbManager : Java.Lang.Object
    {
        internal static readonly UsbManager Instance = new UsbManager();
        public const string ExtraDevice = "device", ExtraPermissionGranted = "permission";
        public IDictionary<string, UsbDevice> DeviceList => new Dictionary<string, UsbDevice>();
        public bool HasPermission(UsbDevice device) => false;
        public void RequestPermission(UsbDevice device, PendingIntent pi) { }
        public UsbDeviceConnection OpenDevice(UsbDevice device) => null;
    }
}

namespace Android.Nfc
{
    public class Tag : Java.Lang.Object, IParcelable { }
    public class NdefRecord : Java.Lang.Object { public short Tnf => 0; public byte[] GetPayload() => new byte[0]; }
    public class NdefMessage : Java.Lang.Object, IParcelable { public NdefRecord[] GetRecords() => new NdefRecord[0]; }
    /// <summary>The machine has no NFC reader: there is no default adapter.</summary>
    public sealed class NfcAdapter : Java.Lang.Object
    {
        public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED", ActionTagDiscovered = "android.nfc.action.TAG_DISCOVERED", ExtraTag = "android.nfc.extra.TAG", ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";
        NfcAdapter() { }
        public static NfcAdapter GetDefaultAdapter(Context context) => null;
        public bool IsEnabled => false;
        public void EnableForegroundDispatch(Activity activity, PendingIntent intent, IntentFilter[] filters, string[][] techLists) { }
        public void DisableForegroundDispatch(Activity activity) { }
    }
}
namespace Android.Nfc.Tech { public sealed class Ndef : Java.Lang.Object { Ndef() { } } }

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";
            /// <summary>The device id: made once per data root and kept there.</summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId) return null;
                var f = HostConsole.DataPath("android_id");
                if (!File.Exists(f)) { Directory.CreateDirectory(Path.GetDirectoryName(f)); File.WriteAllText(f, Guid.NewGuid().ToString("N").Substring(0, 16)); }
                return File.ReadAllText(f).Trim();
            }
        }
    }
}

namespace Android.Speech
{
    public static class RecognizerIntent
    {
        public const string ActionRecognizeSpeech = "android.speech.action.RECOGNIZE_SPEECH", ExtraPrompt = "android.speech.extra.PROMPT", ExtraResults = "android.speech.extra.RESULTS",
            ExtraMaxResults = "android.speech.extra.MAX_RESULTS", ExtraLanguageModel = "android.speech.extra.LANGUAGE_MODEL", ExtraLanguage = "android.speech.extra.LANGUAGE", LanguageModelFreeForm = "free_form";
    }
}

namespace Android.Speech
{
    public enum SpeechRecognizerError { NetworkTimeout = 1, Network = 2, Audio = 3, Server = 4, Client = 5, SpeechTimeout = 6, NoMatch = 7, RecognizerBusy = 8, InsufficientPermissions = 9 }
    public interface IRecognitionListener
    {
        void OnResults(Bundle results);
        void OnError(SpeechRecognizerError error);
    }
    /// <summary>The machine has no speech recognition service.</summary>
    public sealed class SpeechRecognizer : Java.Lang.Object
    {
        public const string ResultsRecognition = "results_recognition";
        SpeechRecognizer() { }
        public static bool IsRecognitionAvailable(Context context) => false;
        public static SpeechRecognizer CreateSpeechRecognizer(Context context) => new SpeechRecognizer();
        IRecognitionListener listener;
        public void SetRecognitionListener(IRecognitionListener l) => listener = l;
        public void StartListening(Intent intent) { var l = listener; Looper.MainLooper.Enqueue(() => l?.OnError(SpeechRecognizerError.Client), 0); }
        public void Destroy() => listener = null;
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

namespace Android.Telephony
{
    /// <summary>No phone here.</summary>
    public class TelephonyManager : Java.Lang.Object { }
}

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }
}

namespace Android.Animation
{
    public class ValueAnimator : Java.Lang.Object { public long Duration { get; set; } }
}

namespace Android.Icu.Text
{
    public abstract class CaseMap : Java.Lang.Object { }
}

namespace Android.Util { public sealed class Size : Java.Lang.Object { public Size(int width, int height) { Width = width; Height = height; } public int Width { get; } public int Height { get; } } }
namespace Android.OS { public static class Process { public static int MyPid() => System.Diagnostics.Process.GetCurrentProcess().Id; public static void KillProcess(int pid) => Android.App.HostConsole.Exit(0); } }
namespace Android.OS.Storage { public class StorageManager : Java.Lang.Object { } }
namespace Android.Hardware { public class Camera : Java.Lang.Object { } }
namespace Android.Graphics { public class Region : Java.Lang.Object { } }
namespace Android.Text.Style { public class ForegroundColorSpan : Java.Lang.Object { public ForegroundColorSpan(Android.Graphics.Color color) { } } public class StyleSpan : Java.Lang.Object { public StyleSpan(Android.Graphics.TypefaceStyle style) { } } }
namespace Android.Text.Util { public static class Linkify { } }
