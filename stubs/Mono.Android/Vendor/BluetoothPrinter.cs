// Stand-in for a Bluetooth printer (a mobile label and receipt printer on the serial port profile) paired with the device.
// A connection to it takes the bytes the app sends, as the printer would print them, and writes them to a file in the
// device's storage (bluetooth-printer/ under the data root); the console's log names the file when the first bytes come.
using System;
using System.IO;
using Android.App;

namespace Vendor
{
    internal static class BluetoothPrinter
    {
        internal const string Name = "Mobile Printer", Address = "00:0C:BF:20:41:7A";

        /// <summary>A connection to the device at address: the printer's input, or null when the address is not the printer's.</summary>
        internal static Stream Connect(string address) => address == Address ? new Connection() : null;

        sealed class Connection : Stream
        {
            FileStream file;

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (file == null)
                {
                    var path = HostConsole.DataPath("bluetooth-printer", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".prn");
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    file = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    Console.Error.WriteLine("I/BluetoothPrinter: " + Name + " (" + Address + ") prints into " + path);
                }
                file.Write(buffer, offset, count);
            }

            public override void Flush() => file?.Flush();

            protected override void Dispose(bool disposing)
            {
                if (disposing) file?.Dispose();
                base.Dispose(disposing);
            }

            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }
    }
}
