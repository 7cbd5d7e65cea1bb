// Stand-in for the Honeywell AIDC cross-platform barcode reader SDK (Honeywell.AIDC.CrossPlatform): only the
// called members. The device's one internal reader is the host console's scanner: while a reader is open, the
// console's `scan` command (Vendor.ScannerStandIns) raises BarcodeDataReady with the code, edited by the
// reader's settings (prefix, AIM symbology id, suffix, symbologies on/off).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Honeywell.AIDC.CrossPlatform
{
    public class BarcodeReaderBase
    {
        public class Result
        {
            public enum Codes { SUCCESS, READER_ALREADY_OPENED, READER_NOT_OPENED, INVALID_PARAMETER }
            public Result(Codes code, string message) { Code = code; Message = message; }
            public Codes Code { get; }
            public string Message { get; }
        }
    }

    public class BarcodeReaderInfo
    {
        public BarcodeReaderInfo(string scannerName) { ScannerName = scannerName; }
        public string ScannerName { get; }
    }

    public class BarcodeDataArgs : EventArgs
    {
        public BarcodeDataArgs(string data, string symbologyName) { Data = data; SymbologyName = symbologyName; }
        public string Data { get; }
        public string SymbologyName { get; }
    }

    /// <summary>The names of the reader settings that SetAsync takes.</summary>
    public class SettingKeys
    {
        public string Code128Enabled => "Code128Enabled";
        public string DatamatrixEnabled => "DatamatrixEnabled";
        public string Ean13Enabled => "Ean13Enabled";
        public string DataProcessorPrefix => "DataProcessorPrefix";
        public string DataProcessorSuffix => "DataProcessorSuffix";
        public string DataProcessorSymbologyPrefix => "DataProcessorSymbologyPrefix";
    }

    public class BarcodeReader : BarcodeReaderBase
    {
        const string InternalReader = "dcs.scanner.imager";

        /// <summary>One shared state per reader name: the open instances, the registration with the console and the settings.</summary>
        sealed class Device
        {
            public readonly List<BarcodeReader> Open = new List<BarcodeReader>();
            public readonly Dictionary<string, object> Settings = new Dictionary<string, object>();
            public IDisposable Registration;
        }
        static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();

        readonly string scannerName;
        public BarcodeReader(string scannerName) { this.scannerName = scannerName; }

        public SettingKeys SettingKeys { get; } = new SettingKeys();
        public event EventHandler<BarcodeDataArgs> BarcodeDataReady;

        public static Task<IList<BarcodeReaderInfo>> GetConnectedBarcodeReaders() =>
            Task.FromResult<IList<BarcodeReaderInfo>>(new List<BarcodeReaderInfo> { new BarcodeReaderInfo(InternalReader) });

        Device Dev { get { lock (devices) return devices.TryGetValue(scannerName ?? "", out var d) ? d : devices[scannerName ?? ""] = new Device(); } }

        public Task<Result> OpenAsync()
        {
            if (scannerName != InternalReader) return Task.FromResult(new Result(Result.Codes.INVALID_PARAMETER, "No such reader: " + scannerName));
            var d = Dev;
            lock (d)
            {
                if (d.Open.Contains(this)) return Task.FromResult(new Result(Result.Codes.READER_ALREADY_OPENED, "Reader already opened"));
                bool first = d.Open.Count == 0;
                d.Open.Add(this);
                if (first) d.Registration = Vendor.ScannerStandIns.Register("Honeywell " + scannerName, false, (code, symbology) => Read(d, code, symbology));
                return Task.FromResult(first ? new Result(Result.Codes.SUCCESS, null) : new Result(Result.Codes.READER_ALREADY_OPENED, "Reader already opened"));
            }
        }

        public Task<Result> CloseAsync()
        {
            var d = Dev;
            lock (d)
            {
                if (d.Open.Count == 0) return Task.FromResult(new Result(Result.Codes.READER_NOT_OPENED, "Reader not opened"));
                d.Open.Clear();
                d.Registration?.Dispose();
                d.Registration = null;
            }
            return Task.FromResult(new Result(Result.Codes.SUCCESS, null));
        }

        public Task<Result> SetAsync(IDictionary<string, object> settings)
        {
            var d = Dev;
            lock (d)
            {
                if (d.Open.Count == 0) return Task.FromResult(new Result(Result.Codes.READER_NOT_OPENED, "Reader not opened"));
                foreach (var kv in settings) d.Settings[kv.Key] = kv.Value;
            }
            return Task.FromResult(new Result(Result.Codes.SUCCESS, null));
        }

        /// <summary>A scan from the console: skipped when its symbology is switched off, else edited and raised on a worker thread.</summary>
        static bool Read(Device d, string code, string symbology)
        {
            var name = Vendor.ScannerStandIns.Norm(symbology);
            if (name == "QRCODE") name = "QR";
            if (name == "ITF") name = "INTERLEAVED2OF5";
            BarcodeReader[] open;
            string data;
            lock (d)
            {
                var keys = new SettingKeys();
                var enabledKey = name == "CODE128" ? keys.Code128Enabled : name == "DATAMATRIX" ? keys.DatamatrixEnabled : name == "EAN13" ? keys.Ean13Enabled : null;
                if (enabledKey != null && d.Settings.TryGetValue(enabledKey, out var on) && on is bool b && !b) return false;
                string Get(string key) => d.Settings.TryGetValue(key, out var v) ? v as string : null;
                // The AIM modifier is always 0, so an EAN-13 scan reads "]E0" followed by the
                // code. A real reader also sends other modifiers, such as ]Q1, which is usual for
                // QR.
                var aim = Get(keys.DataProcessorSymbologyPrefix) == "AIM" ? "]" + AimLetter(name) + "0" : "";
                data = Get(keys.DataProcessorPrefix) + aim + code + Get(keys.DataProcessorSuffix);
                open = d.Open.ToArray();
            }
            Task.Run(() => { foreach (var r in open) r.BarcodeDataReady?.Invoke(r, new BarcodeDataArgs(data, name)); });
            return true;
        }

        static char AimLetter(string symbology)
        {
            switch (symbology)
            {
                case "CODE128": return 'C';
                case "CODE39": return 'A';
                case "EAN13": case "EAN8": case "UPCA": case "UPCE": return 'E';
                case "DATAMATRIX": return 'd';
                case "QR": return 'Q';
                case "PDF417": return 'L';
                case "AZTEC": return 'z';
                case "CODABAR": return 'F';
                case "CODE93": return 'G';
                case "INTERLEAVED2OF5": return 'I';
                default: return 'X';
            }
        }
    }
}
