// The hook through which the host console's `scan` command reaches the stand-in scanners of this folder and of
// Bindings/ (ZXing.Mobile camera scans, the OCR camera, open Honeywell readers). Not part of any vendor SDK.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vendor
{
    /// <summary>
    /// Stand-in scanners register here while they can read. A camera scan that waits (its screen is in front)
    /// takes the next code first; else every open hardware reader gets it. Scanners make up no code: they only
    /// pass on what the console gives.
    /// </summary>
    internal static class ScannerStandIns
    {
        sealed class Reader
        {
            public string Name;
            public bool Modal;
            public Func<string, string, bool> Take;
            public Action Cancel;
        }

        static readonly List<Reader> readers = new List<Reader>();

        /// <summary>A scanner that can read now; Take returns false when it does not read that code (symbology off).</summary>
        internal static IDisposable Register(string name, bool modal, Func<string, string, bool> take, Action cancel = null)
        {
            var r = new Reader { Name = name, Modal = modal, Take = take, Cancel = cancel };
            lock (readers) readers.Add(r);
            return new Registration(r);
        }

        sealed class Registration : IDisposable
        {
            readonly Reader r;
            public Registration(Reader r) { this.r = r; }
            public void Dispose() { lock (readers) readers.Remove(r); }
        }

        /// <summary>What reads a scan now, for the console to show (null when no stand-in scanner reads).</summary>
        public static string Waiting
        {
            get { lock (readers) { var m = readers.LastOrDefault(r => r.Modal); return m?.Name ?? (readers.Count > 0 ? string.Join(", ", readers.Select(r => r.Name)) : null); } }
        }

        /// <summary>
        /// Console hook: gives a scanned code (and its symbology name if known, e.g. "CODE128", "EAN13", "QR",
        /// "DATAMATRIX") to the waiting camera scan, else to the open readers. False when no stand-in scanner
        /// took it, so the console can use its other scan paths (DataWedge broadcast, keyboard wedge).
        /// </summary>
        public static bool Deliver(string code, string symbology = null)
        {
            Reader[] rs;
            lock (readers) rs = readers.ToArray();
            var modal = rs.LastOrDefault(r => r.Modal);
            if (modal != null) return modal.Take(code, symbology);
            bool taken = false;
            foreach (var r in rs) taken |= r.Take(code, symbology);
            return taken;
        }

        /// <summary>Console hook: backs out of a waiting camera scan. False when none waits.</summary>
        public static bool Cancel()
        {
            Reader modal;
            lock (readers) modal = readers.LastOrDefault(r => r.Modal);
            modal?.Cancel?.Invoke();
            return modal != null;
        }

        /// <summary>A symbology name made comparable: upper case without '_', '-' or blanks.</summary>
        internal static string Norm(string symbology) =>
            symbology == null ? "" : new string(symbology.Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
    }
}
