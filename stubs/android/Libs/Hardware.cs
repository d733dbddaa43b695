// Stand-in's device-facing hardware (host: no Android here): Bluetooth printers and their paper, barcode scans, GPS, camera photos, permission answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Android.Host
{
    public static class Hardware
    {
        public sealed class BluetoothPrinter
        {
            public BluetoothPrinter(string name, string address) { Name = name; Address = address; }
            public string Name { get; }
            public string Address { get; }
        }

        /// <summary>The device has a Bluetooth adapter (BluetoothAdapter.DefaultAdapter), switched on.</summary>
        public static bool HasBluetooth { get; } = true;
        public static bool BluetoothEnabled { get; } = true;
        /// <summary>Paired (bonded) printers; a socket to one of their addresses connects and prints.</summary>
        public static List<BluetoothPrinter> BluetoothPrinters { get; } = new List<BluetoothPrinter> { new BluetoothPrinter("MPT-II", "66:22:B0:00:00:01") };

        /// <summary>Barcodes the camera reads: `scan CODE` feeds them, MobileBarcodeScanner.Scan awaits them.</summary>
        public static BarcodeScans Scans { get; } = new BarcodeScans();

        /// <summary>The GPS position (null: no fix), and whether location is switched on.</summary>
        public static GpsFix Location { get; set; } = new GpsFix(-23.550520, -46.633308);
        public static bool LocationEnabled { get; set; } = true;

        /// <summary>The camera: a capture writes a blank image.</summary>
        public static CameraPhotos Photos { get; } = new CameraPhotos();

        /// <summary>Android permissions (e.g. "android.permission.CAMERA") the user refuses; all others are granted.</summary>
        public static HashSet<string> DeniedPermissions { get; } = new HashSet<string>();

        static readonly object paperLock = new object();

        /// <summary>One line of printed paper: shown as `printer: LINE` and appended to DataDir/paper.txt.</summary>
        public static void PrintPaper(string line)
        {
            lock (paperLock)
            {
                Output.Print("printer: " + line);
                string dir = DeviceSettings.DataDir;
                if (!string.IsNullOrEmpty(dir))
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(System.IO.Path.Combine(dir, "paper.txt"), line + "\n");
                }
            }
        }

        public sealed class GpsFix
        {
            public GpsFix(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
            public double Latitude { get; }
            public double Longitude { get; }
        }

        public sealed class BarcodeScans
        {
            readonly object gate = new object();
            readonly Queue<string> codes = new Queue<string>();
            readonly Queue<TaskCompletionSource<string>> waiting = new Queue<TaskCompletionSource<string>>();

            /// <summary>Number of scanners open and waiting for a code.</summary>
            public int Waiting { get { lock (gate) return waiting.Count; } }

            /// <summary>The camera reads CODE: an open scanner gets it, else the next scanner opened does.</summary>
            public void Feed(string code)
            {
                TaskCompletionSource<string> tcs = null;
                lock (gate)
                {
                    if (waiting.Count > 0) tcs = waiting.Dequeue();
                    else codes.Enqueue(code);
                }
                if (tcs != null)
                {
                    tcs.SetResult(code);
                    // The app's continuation (ContinueWith on the pool) posts to the UI thread; give it time to.
                    Thread.Sleep(200);
                }
            }

            /// <summary>Opens a scanner: the next code read, or null if cancelled.</summary>
            public Task<string> NextAsync()
            {
                lock (gate)
                {
                    if (codes.Count > 0) return Task.FromResult(codes.Dequeue());
                    var tcs = new TaskCompletionSource<string>();
                    waiting.Enqueue(tcs);
                    return tcs.Task;
                }
            }
        }

        public sealed class CameraPhotos
        {
            readonly List<string> taken = new List<string>();

            /// <summary>Paths of the photos taken so far.</summary>
            public IReadOnlyList<string> Taken { get { lock (taken) return taken.ToArray(); } }

            /// <summary>Takes a photo into PATH: a blank (white) 64x48 image.</summary>
            public void Capture(string path)
            {
                var bmp = Android.Graphics.Bitmap.CreateBitmap(64, 48, Android.Graphics.Bitmap.Config.Argb8888);
                bmp.EraseColor(Android.Graphics.Color.White);
                using (var fs = new FileStream(path, FileMode.Create))
                    bmp.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, fs);
                lock (taken) taken.Add(path);
            }
        }

        /// <summary>Turns the ESC/POS bytes a Bluetooth printer receives into paper lines.</summary>
        internal sealed class EscPosPaper
        {
            readonly List<byte> pending = new List<byte>();
            readonly StringBuilder line = new StringBuilder();

            public void Receive(byte[] buffer, int offset, int count)
            {
                for (int i = 0; i < count; i++) pending.Add(buffer[offset + i]);
                Parse(false);
            }

            public void Finish()
            {
                Parse(true);
                pending.Clear();
                if (line.Length > 0) EmitLine();
            }

            void EmitLine()
            {
                PrintPaper(line.ToString());
                line.Clear();
            }

            void Parse(bool end)
            {
                int i = 0;
                while (i < pending.Count)
                {
                    byte b = pending[i];
                    if (b == 0x1B || b == 0x1D)
                    {
                        int used = Command(i, end);
                        if (used == 0) break;
                        i += used;
                        continue;
                    }
                    if (b == 0x0A) EmitLine();
                    else if (b == 0x0D || b < 0x20) { }
                    else line.Append((char)b);
                    i++;
                }
                pending.RemoveRange(0, i);
            }

            // Returns how many bytes the command at i takes, 0 if it is not complete yet.
            int Command(int i, bool end)
            {
                int avail = pending.Count - i;
                if (avail < 2) return end ? avail : 0;
                byte esc = pending[i], cmd = pending[i + 1];
                if (esc == 0x1D && cmd == 0x76)
                {
                    // GS v 0 m xL xH yL yH d1...dk: a raster image.
                    if (avail < 8) return end ? avail : 0;
                    int wBytes = pending[i + 4] | (pending[i + 5] << 8);
                    int h = pending[i + 6] | (pending[i + 7] << 8);
                    int size = 8 + wBytes * h;
                    if (avail < size) return end ? avail : 0;
                    if (line.Length > 0) EmitLine();
                    PrintPaper(Raster(i + 8, wBytes, h));
                    return size;
                }
                if (esc == 0x1B && (cmd == 0x40)) return 2;          // ESC @ initialise
                if (avail < 3) return end ? avail : 0;
                return 3;                                             // ESC a n, ESC E n, ESC ! n, GS ! n ...
            }

            string Raster(int start, int wBytes, int h)
            {
                int w = wBytes * 8;
                var lum = new byte[w * h];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        bool black = (pending[start + y * wBytes + x / 8] & (0x80 >> (x % 8))) != 0;
                        lum[y * w + x] = black ? (byte)0 : (byte)255;
                    }
                try
                {
                    var reader = new ZXing.BarcodeReaderGeneric();
                    reader.Options.TryHarder = true;
                    var result = reader.Decode(lum, w, h, ZXing.RGBLuminanceSource.BitmapFormat.Gray8);
                    if (result != null) return "[" + result.BarcodeFormat + "] " + result.Text;
                }
                catch (Exception) { }
                return $"[image {w}x{h}]";
            }
        }
    }
}
