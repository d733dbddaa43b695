// Stand-in for ZXing.Net.Mobile on Android (host: no Android here): the scanner reads Android.Host.Hardware.Scans, the writer renders into a Bitmap.
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Mobile
{
    /// <summary>Opens the camera scanner; Scan() ends with the code read, or null when the user backs out.</summary>
    public class MobileBarcodeScanner
    {
        static Application application;

        public MobileBarcodeScanner() { }

        public static void Initialize(Application app) => application = app;

        public static void Uninitialize(Application app)
        {
            if (application == app) application = null;
        }

        public bool UseCustomOverlay { get; set; }
        public string TopText { get; set; }
        public string BottomText { get; set; }

        public void AutoFocus() { }

        public async Task<Result> Scan()
        {
            string text = await Android.Host.Hardware.Scans.NextAsync().ConfigureAwait(false);
            return text == null ? null : new Result(text, System.Text.Encoding.ASCII.GetBytes(text), new ResultPoint[0], FormatOf(text));
        }

        static BarcodeFormat FormatOf(string text)
        {
            bool digits = text.Length > 0 && System.Linq.Enumerable.All(text, char.IsDigit);
            if (digits && text.Length == 13) return BarcodeFormat.EAN_13;
            if (digits && text.Length == 8) return BarcodeFormat.EAN_8;
            if (digits && text.Length == 12) return BarcodeFormat.UPC_A;
            return BarcodeFormat.CODE_128;
        }
    }

    /// <summary>Draws a barcode into an Android Bitmap: set modules black, the rest white.</summary>
    public class BitmapRenderer : IBarcodeRenderer<Bitmap>
    {
        public Color Foreground { get; } = Color.Black;
        public Color Background { get; } = Color.White;

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content) => Render(matrix, format, content, null);

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
        {
            int w = matrix.Width, h = matrix.Height;
            var pixels = new int[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    pixels[y * w + x] = matrix[x, y] ? Foreground : Background;
            return Bitmap.CreateBitmap(pixels, w, h, Bitmap.Config.Argb8888);
        }
    }

    public class BarcodeWriter : BarcodeWriter<Bitmap>
    {
        public BarcodeWriter()
        {
            Renderer = new BitmapRenderer();
        }
    }
}
