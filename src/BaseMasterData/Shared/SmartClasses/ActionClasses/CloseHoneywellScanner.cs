/*
 * Closes the first connected barcode reader, but only when the device manufacturer name starts
 * with Honeywell. It blocks on the asynchronous lookup and close calls, so Perform returns true
 * only after both have finished.
 */
using System;
using Android.Graphics;
using Android.OS;
using BaseMasterData.Shared.Util;
using Environment = Android.OS.Environment;
using Honeywell.AIDC.CrossPlatform;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Essentials;
using File = Java.IO.File;
using FileNotFoundException = Java.IO.FileNotFoundException;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CloseHoneywellScanner : IBaseSAction
    {                     
        public override bool Perform()
        {
            if (!Build.Manufacturer.StartsWith("Honeywell", StringComparison.OrdinalIgnoreCase)) return true;

            var readers = BarcodeReader.GetConnectedBarcodeReaders().Result;
            
            if (readers.Count == 0)
                return true;
            
            // Only the first reader in the list is closed, and any others are left as they are.
            var barcodeReader = new BarcodeReader(readers[0].ScannerName);
            barcodeReader.CloseAsync().Wait();   
            
            return true;
        }            
    }
}
