// Stand-in for Android's Android.Graphics (host: no Android here): colours, bitmaps with real pixels, canvas, paint, path, typeface.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Android.Runtime;

namespace Android.Graphics
{
    /// <summary>An ARGB colour, as Android's Color struct: converts to its int value.</summary>
    public struct Color : IEquatable<Color>
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public static implicit operator int(Color c) => c.argb;
        public bool Equals(Color other) => argb == other.argb;
        public override bool Equals(object obj) => obj is Color c && c.argb == argb;
        public override int GetHashCode() => argb;
        public override string ToString() => $"Color [A={A}, R={R}, G={G}, B={B}]";

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color DarkGreen => new Color(unchecked((int)0xFF006400));
    }

    /// <summary>Android's ColorSpace; the app only imports it with `using static`.</summary>
    public abstract class ColorSpace : Java.Lang.Object
    {
        internal ColorSpace() { }
    }

    /// <summary>A bitmap holding real ARGB pixels.</summary>
    public sealed class Bitmap : Java.Lang.Object
    {
        readonly int[] pixels;

        Bitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
                throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
            Width = width;
            Height = height;
            pixels = new int[width * height];
            GetConfig = config;
        }

        /// <summary>
        /// A bitmap wrapped from a Java handle gets no pixels and reports a width and height of 0,
        /// so any GetPixel or SetPixel on it throws.
        /// </summary>
        public Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { pixels = new int[0]; }

        public int Width { get; }
        public int Height { get; }
        public Config GetConfig { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, config);

        public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config)
        {
            var bmp = new Bitmap(width, height, config);
            if (colors.Length < width * height)
                throw new Java.Lang.IllegalArgumentException("colors too short");
            Array.Copy(colors, bmp.pixels, width * height);
            return bmp;
        }

        void Check(int x, int y)
        {
            if (x < 0 || x >= Width) throw new Java.Lang.IllegalArgumentException("x must be < bitmap.width()");
            if (y < 0 || y >= Height) throw new Java.Lang.IllegalArgumentException("y must be < bitmap.height()");
        }

        public int GetPixel(int x, int y) { Check(x, y); return pixels[y * Width + x]; }

        public void SetPixel(int x, int y, int color) { Check(x, y); pixels[y * Width + x] = color; }

        public void EraseColor(int color) => Array.Fill(pixels, color);

        /// <summary>Writes the bitmap to the stream as PNG (lossless, quality ignored).</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (quality < 0 || quality > 100) throw new Java.Lang.IllegalArgumentException("quality must be 0..100");
            byte[] data = Imaging.EncodePng(Width, Height, pixels);
            stream.Write(data, 0, data.Length);
            stream.Flush();
            return true;
        }

        /// <summary>
        /// Offers only PNG; Android also has JPEG and WEBP.
        /// </summary>
        public sealed class CompressFormat : Java.Lang.Object
        {
            readonly string name;
            CompressFormat(string name) { this.name = name; }
            public static CompressFormat Png { get; } = new CompressFormat("PNG");
            public override string ToString() => name;
        }

        /// <summary>
        /// Offers only ARGB_8888; Android also has formats such as ALPHA_8 and RGB_565.
        /// </summary>
        public sealed class Config : Java.Lang.Object
        {
            readonly string name;
            Config(string name) { this.name = name; }
            public static Config Argb8888 { get; } = new Config("ARGB_8888");
            public override string ToString() => name;
        }
    }

    /// <summary>A sequence of contours of line segments.</summary>
    public class Path : Java.Lang.Object
    {
        internal readonly List<List<(float X, float Y)>> Contours = new List<List<(float X, float Y)>>();

        public Path() { }

        public void MoveTo(float x, float y)
        {
            Contours.Add(new List<(float X, float Y)> { (x, y) });
        }

        public void LineTo(float x, float y)
        {
            if (Contours.Count == 0) Contours.Add(new List<(float X, float Y)> { (0, 0) });
            Contours[Contours.Count - 1].Add((x, y));
        }

        public void Reset() { Contours.Clear(); }
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    /// <summary>A font family with a style.</summary>
    public class Typeface : Java.Lang.Object
    {
        Typeface(string family, TypefaceStyle style) { Family = family; Style = style; }

        /// <summary>Family name ("sans-serif", "monospace", "serif" or "asset:PATH"), read by the device's printer.</summary>
        internal string Family { get; }
        public TypefaceStyle Style { get; }

        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
        public static Typeface SansSerif { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
        public static Typeface Serif { get; } = new Typeface("serif", TypefaceStyle.Normal);
        public static Typeface Monospace { get; } = new Typeface("monospace", TypefaceStyle.Normal);

        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface((family ?? Default).Family, style);

        /// <summary>Like Android, a missing asset throws "Font asset not found".</summary>
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            try
            {
                using (mgr.Open(path)) { }
            }
            catch (System.Exception)
            {
                throw new Java.Lang.RuntimeException("Font asset not found " + path);
            }
            return new Typeface("asset:" + path, TypefaceStyle.Normal);
        }

        public override string ToString() => Family + (Style == TypefaceStyle.Normal ? "" : " " + Style);
    }

    /// <summary>Style and colour information for drawing text and shapes.</summary>
    public class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PaintFlags Flags { get; set; }
        public float TextSize { get; set; } = 12f;
        public Align TextAlign { get; set; } = Align.Left;
        public Typeface Typeface { get; private set; }
        public bool UnderlineText { get; set; }
        public Color Color { get; set; } = Color.Black;
        public float StrokeWidth { get; set; }
        public Join StrokeJoin { get; set; } = Join.Miter;
        public Cap StrokeCap { get; set; } = Cap.Butt;
        public bool AntiAlias
        {
            get => (Flags & PaintFlags.AntiAlias) != 0;
            set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias;
        }

        Style style = Style.Fill;
        public void SetStyle(Style value) => style = value;

        public Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }

        public sealed class Align : Java.Lang.Object
        {
            readonly string name;
            Align(string name) { this.name = name; }
            public static Align Left { get; } = new Align("LEFT");
            public static Align Center { get; } = new Align("CENTER");
            public static Align Right { get; } = new Align("RIGHT");
            public override string ToString() => name;
        }

        public sealed class Style : Java.Lang.Object
        {
            Style() { }
            public static Style Fill { get; } = new Style();
            public static Style Stroke { get; } = new Style();
        }

        public sealed class Join : Java.Lang.Object
        {
            Join() { }
            public static Join Miter { get; } = new Join();
            public static Join Round { get; } = new Join();
        }

        public sealed class Cap : Java.Lang.Object
        {
            Cap() { }
            public static Cap Butt { get; } = new Cap();
            public static Cap Round { get; } = new Cap();
        }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
    }

    /// <summary>Draws into a bitmap.</summary>
    public class Canvas : Java.Lang.Object
    {
        Bitmap bitmap;

        public Canvas(Bitmap bitmap) { this.bitmap = bitmap ?? throw new NullReferenceException(); }

        /// <summary>
        /// Replaces every pixel, alpha included; Android's drawColor blends the colour over the
        /// existing pixels (source-over).
        /// </summary>
        public void DrawColor(Color color) => bitmap.EraseColor(color);

        /// <summary>Strokes each contour with the paint's width (a fill style strokes too: signatures are open paths).</summary>
        public void DrawPath(Path path, Paint paint)
        {
            // Each segment is stamped as discs of radius r, for example 1.5 for a StrokeWidth of
            // 3, so joins and caps are always round whatever StrokeJoin and StrokeCap say.
            // AntiAlias is ignored and pixels are overwritten rather than blended. A width below
            // 1, including Android's hairline 0, is drawn as if it were 1.
            float r = Math.Max(paint.StrokeWidth, 1f) / 2f;
            foreach (var contour in path.Contours)
            {
                if (contour.Count == 1) Segment(contour[0].X, contour[0].Y, contour[0].X, contour[0].Y, r, paint.Color);
                for (int i = 1; i < contour.Count; i++)
                    Segment(contour[i - 1].X, contour[i - 1].Y, contour[i].X, contour[i].Y, r, paint.Color);
            }
        }

        void Segment(float x0, float y0, float x1, float y1, float r, int color)
        {
            float len = MathF.Sqrt((x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0));
            int steps = Math.Max(1, (int)MathF.Ceiling(len));
            for (int s = 0; s <= steps; s++)
            {
                float cx = x0 + (x1 - x0) * s / steps, cy = y0 + (y1 - y0) * s / steps;
                for (int y = (int)MathF.Floor(cy - r); y <= (int)MathF.Ceiling(cy + r); y++)
                    for (int x = (int)MathF.Floor(cx - r); x <= (int)MathF.Ceiling(cx + r); x++)
                        if ((x - cx) * (x - cx) + (y - cy) * (y - cy) <= r * r + 0.25f)
                            Plot(x, y, color);
            }
        }

        void Plot(int x, int y, int color)
        {
            if (x >= 0 && y >= 0 && x < bitmap.Width && y < bitmap.Height)
                bitmap.SetPixel(x, y, color);
        }
    }

    /// <summary>Image encoders used by Bitmap.Compress.</summary>
    static class Imaging
    {
        static readonly uint[] crcTable = MakeCrcTable();

        static uint[] MakeCrcTable()
        {
            var t = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                t[n] = c;
            }
            return t;
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length };
            s.Write(head, 0, 4);
            var typeBytes = System.Text.Encoding.ASCII.GetBytes(type);
            s.Write(typeBytes, 0, 4);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFFu;
            foreach (var b in typeBytes) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            foreach (var b in data) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            crc ^= 0xFFFFFFFFu;
            s.Write(new byte[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc }, 0, 4);
        }

        /// <summary>An 8-bit RGBA PNG.</summary>
        internal static byte[] EncodePng(int width, int height, int[] pixels)
        {
            var ms = new MemoryStream();
            ms.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            var ihdr = new byte[13];
            ihdr[0] = (byte)(width >> 24); ihdr[1] = (byte)(width >> 16); ihdr[2] = (byte)(width >> 8); ihdr[3] = (byte)width;
            ihdr[4] = (byte)(height >> 24); ihdr[5] = (byte)(height >> 16); ihdr[6] = (byte)(height >> 8); ihdr[7] = (byte)height;
            ihdr[8] = 8; ihdr[9] = 6;
            Chunk(ms, "IHDR", ihdr);
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            {
                var row = new byte[1 + width * 4];
                for (int y = 0; y < height; y++)
                {
                    row[0] = 0;
                    for (int x = 0; x < width; x++)
                    {
                        int p = pixels[y * width + x];
                        row[1 + x * 4] = (byte)(p >> 16);
                        row[2 + x * 4] = (byte)(p >> 8);
                        row[3 + x * 4] = (byte)p;
                        row[4 + x * 4] = (byte)(p >> 24);
                    }
                    z.Write(row, 0, row.Length);
                }
            }
            Chunk(ms, "IDAT", raw.ToArray());
            Chunk(ms, "IEND", new byte[0]);
            return ms.ToArray();
        }
    }
}

namespace Android.Graphics.Drawables
{
    // Only `using Android.Graphics.Drawables;` lines need this namespace (it reaches the app only through a type).
    class LibsNamespaceMarker { }
}
