// Stand-in for the Scandit Barcode Scanner SDK 5 (ScanditBarcodePicker.Android, the BarcodePicker API): only the
// called members. Its licence cannot be validated on this host, so the picker refuses every app key: starting it
// raises LicenseValidation and it recognises nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using ScanditBarcodePicker.Android.Recognition;

namespace ScanditBarcodePicker.Android.Recognition
{
    /// <summary>A recognised code; the Symbology* constants name the symbologies.</summary>
    public class Barcode : Java.Lang.Object
    {
        public const int SymbologyEan13 = 1, SymbologyUpca = 2, SymbologyUpce = 4, SymbologyEan8 = 8, SymbologyCode39 = 16, SymbologyCode93 = 32,
            SymbologyCode128 = 64, SymbologyCode25 = 128, SymbologyInterleaved2Of5 = 256, SymbologyCodabar = 512, SymbologyQr = 1024,
            SymbologyDataMatrix = 2048, SymbologyPdf417 = 4096, SymbologyMicroPdf417 = 8192, SymbologyAztec = 16384, SymbologyMaxicode = 32768,
            SymbologyDotcode = 65536;
        public static int[] AllSymbologies => new[] { SymbologyEan13, SymbologyUpca, SymbologyUpce, SymbologyEan8, SymbologyCode39, SymbologyCode93, SymbologyCode128,
            SymbologyCode25, SymbologyInterleaved2Of5, SymbologyCodabar, SymbologyQr, SymbologyDataMatrix, SymbologyPdf417, SymbologyMicroPdf417,
            SymbologyAztec, SymbologyMaxicode, SymbologyDotcode };

        public Barcode(string data, int symbology) { Data = data; Symbology = symbology; }
        public string Data { get; }
        public int Symbology { get; }
    }

    public class ScanSession : Java.Lang.Object
    {
        public IList<Barcode> NewlyRecognizedCodes { get; } = new List<Barcode>();
        public IList<Barcode> AllRecognizedCodes { get; } = new List<Barcode>();
    }

    public class SymbologySettings : Java.Lang.Object
    {
        public bool Enabled { get; set; }
        public bool ColorInvertedEnabled { get; set; }
        public short[] ActiveSymbolCounts { get; private set; }
        public void SetActiveSymbolCounts(short[] counts) => ActiveSymbolCounts = counts;
    }
}

namespace ScanditBarcodePicker.Android
{
    public static class ScanditLicense
    {
        public static string AppKey { get; set; }
    }

    public enum ScanOrientation { Portrait, Landscape }

    public class ScanSettings : Java.Lang.Object
    {
        readonly Dictionary<int, SymbologySettings> symbologies = Barcode.AllSymbologies.ToDictionary(s => s, s => new SymbologySettings());
        readonly Dictionary<ScanOrientation, RectF> activeAreas = new Dictionary<ScanOrientation, RectF>();
        ScanSettings() { }

        public static ScanSettings Create() => new ScanSettings();

        public const int CameraFacingBack = 0, CameraFacingFront = 1;
        public int CameraFacingPreference { get; set; } = CameraFacingBack;

        public string DeviceName { get; set; }
        public bool RestrictedAreaScanningEnabled { get; set; }
        public bool MatrixScanEnabled { get; set; }
        public int MaxNumberOfCodesPerFrame { get; set; } = 1;
        public int CodeDuplicateFilter { get; set; }

        public SymbologySettings GetSymbologySettings(int symbology) => symbologies[symbology];
        public void SetSymbologyEnabled(int symbology, bool enabled) => symbologies[symbology].Enabled = enabled;
        public void SetActiveScanningArea(ScanOrientation orientation, RectF area) => activeAreas[orientation] = area;
    }

    /// <summary>The layer over the camera picture; the app adds its own views to it.</summary>
    public class ScanOverlay : RelativeLayout
    {
        public const int GuiStyleLocationsOnly = 2;
        internal ScanOverlay(Context context) : base(context) { }
        public int GuiStyle { get; private set; }
        public bool BeepEnabled { get; private set; } = true;
        public void SetGuiStyle(int guiStyle) => GuiStyle = guiStyle;
        public void SetBeepEnabled(bool enabled) => BeepEnabled = enabled;
        /// <summary>
        /// Viewfinder sizes are ignored in this stub, while Scandit resizes its viewfinder.
        /// </summary>
        public void SetViewfinderPortraitDimension(float width, float height) { }
        public void SetViewfinderLandscapeDimension(float width, float height) { }
    }

    public class ScanEventArgs : EventArgs
    {
        public ScanEventArgs(ScanSession p0) { P0 = p0; }
        public ScanSession P0 { get; }
    }

    public class LicenseValidationEventArgs : EventArgs
    {
        public LicenseValidationEventArgs(string p0) { P0 = p0; }
        public string P0 { get; }
    }

    /// <summary>The camera view: a preview (child 0) with the overlay on top.</summary>
    public class BarcodePicker : RelativeLayout
    {
        /// <summary>
        /// The settings argument is ignored here, unlike Scandit, whose picker scans with the
        /// symbologies and options it is given.
        /// </summary>
        public BarcodePicker(Context context, ScanSettings settings) : base(context)
        {
            AddView(new global::Android.Views.View(context));
            OverlayView = new ScanOverlay(context);
            AddView(OverlayView);
        }

        public ScanOverlay OverlayView { get; }
        public bool IsScanning { get; private set; }

        public event EventHandler<ScanEventArgs> Scan;
        public event EventHandler<LicenseValidationEventArgs> LicenseValidation;

        /// <summary>Starts the camera; the licence check refuses the key, so no scan follows.</summary>
        public void StartScanning()
        {
            // Every start ends in LicenseValidation, posted to the main looper, and Scan never
            // fires; Scandit raises LicenseValidation only for a refused key and raises Scan for
            // recognised codes.
            IsScanning = true;
            var reason = string.IsNullOrEmpty(ScanditLicense.AppKey) ? "missing license key" : "license key not valid on this device";
            new Handler(Looper.MainLooper).Post(() => LicenseValidation?.Invoke(this, new LicenseValidationEventArgs(reason)));
        }
        public void PauseScanning() => IsScanning = false;
        public void ResumeScanning() => IsScanning = true;
        public void StopScanning() => IsScanning = false;
    }
}
