// The Android host's stand-in: colours, paints, canvases and drawables (nothing is drawn).
using System;

namespace Android.Graphics
{
    public struct Color
    {
        int argb;
        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b) : this(255, r, g, b) { }
        public Color(int r, int g, int b, int a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }
        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;
        public int ToArgb() => argb;
        /// <summary>
        /// A string without '#' is still read as hex here, and a bad one throws FormatException,
        /// while Android takes such strings as colour names like red and throws
        /// IllegalArgumentException on anything else.
        /// </summary>
        public static Color ParseColor(string s)
        {
            s = s.TrimStart('#');
            uint v = Convert.ToUInt32(s, 16);
            if (s.Length == 6) v |= 0xff000000;
            return new Color(unchecked((int)v));
        }
        public static Color Argb(int a, int r, int g, int b) => new Color(r, g, b, a);
        public static Color Rgb(int r, int g, int b) => new Color(r, g, b);
        public static implicit operator int(Color c) => c.argb;
        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xffffffff));
        public static Color Black => new Color(unchecked((int)0xff000000));
        public static Color Red => ParseColor("#ff0000");
        public static Color Green => ParseColor("#00ff00");
        public static Color Blue => ParseColor("#0000ff");
        public static Color Gray => ParseColor("#888888");
        public static Color LightGray => ParseColor("#cccccc");
        public static Color DarkGray => ParseColor("#444444");
        public static Color Yellow => ParseColor("#ffff00");
        public static Color DarkRed => ParseColor("#8b0000");
        public static Color DarkGreen => ParseColor("#006400");
        public static Color WhiteSmoke => ParseColor("#f5f5f5");
        public override string ToString() => "#" + ((uint)argb).ToString("x8");
    }

    public class Point : Java.Lang.Object { public int X; public int Y; public Point() { } public Point(int x, int y) { X = x; Y = y; } }
    public class PointF : Java.Lang.Object { public float X; public float Y; }
    public class Rect : Java.Lang.Object { public int Left, Top, Right, Bottom; public Rect() { } public Rect(int l, int t, int r, int b) { Left = l; Top = t; Right = r; Bottom = b; } public int Width() => Right - Left; public int Height() => Bottom - Top; }
    public class RectF : Java.Lang.Object { public float Left, Top, Right, Bottom; public RectF() { } public RectF(float l, float t, float r, float b) { Left = l; Top = t; Right = r; Bottom = b; } }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
    [Flags] public enum PaintFlags { AntiAlias = 1, UnderlineText = 8, StrikeThruText = 16 }

    public class Typeface : Java.Lang.Object
    {
        public static Typeface Default { get; } = new Typeface();
        public static Typeface DefaultBold { get; } = new Typeface();
        public static Typeface Monospace { get; } = new Typeface();
        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface();
        public static Typeface Create(string family, TypefaceStyle style) => new Typeface();
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager assets, string path) => new Typeface();
    }

    public class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Paint(PaintFlags flags) { Flags = flags; }
        public PaintFlags Flags { get; set; }
        /// <summary>
        /// A new Paint starts with colour 0 (transparent) here, not black as on Android, and Alpha,
        /// Flags and AntiAlias are kept apart, so setting one does not change the others.
        /// </summary>
        public Color Color { get; set; }
        public int Alpha { get; set; } = 255;
        public float StrokeWidth { get; set; }
        public bool AntiAlias { get; set; }
        public float TextSize { get; set; }
        public Style PaintStyle { get; private set; }
        public void SetStyle(Style style) { PaintStyle = style; }
        /// <summary>
        /// Width is a flat 10 per character, whatever the text size or typeface.
        /// </summary>
        public float MeasureText(string text) => text.Length * 10;
        public enum Style { Fill = 0, Stroke = 1, FillAndStroke = 2 }
        public enum Cap { Butt, Round, Square }
        public void SetStrokeCap(Cap cap) { }
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { }
        /// <summary>
        /// The size is fixed, whatever bitmap the canvas was made from, and every draw call below
        /// does nothing.
        /// </summary>
        public int Width => 1080;
        public int Height => 1920;
        /// <summary>
        /// Always 1, where Android returns the save count before the call.
        /// </summary>
        public int Save() => 1;
        public void Restore() { }
        public void Translate(float dx, float dy) { }
        public void Scale(float sx, float sy) { }
        public void Rotate(float degrees) { }
        public void Rotate(float degrees, float px, float py) { }
        public void DrawCircle(float cx, float cy, float radius, Paint paint) { }
        public void DrawRect(RectF rect, Paint paint) { }
        public void DrawRect(float l, float t, float r, float b, Paint paint) { }
        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
        public void DrawLine(float x0, float y0, float x1, float y1, Paint paint) { }
        public void DrawText(string text, float x, float y, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
        public void DrawArc(RectF oval, float start, float sweep, bool useCenter, Paint paint) { }
        public void DrawColor(Color color) { }
        public void DrawPath(Path path, Paint paint) { }
    }

    public class Path : Java.Lang.Object { public void MoveTo(float x, float y) { } public void LineTo(float x, float y) { } public void Close() { } }

    public class Bitmap : Java.Lang.Object
    {
        public int Width { get; set; } = 1;
        public int Height { get; set; } = 1;
        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap { Width = width, Height = height };
        public static Bitmap CreateScaledBitmap(Bitmap src, int w, int h, bool filter) => new Bitmap { Width = w, Height = h };
        /// <summary>
        /// Writes no bytes to the stream yet reports success.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream) => true;
        public void Recycle() { }
        public class Config : Java.Lang.Object { public static Config Argb8888 { get; } = new Config(); public static Config Rgb565 { get; } = new Config(); }
        public class CompressFormat : Java.Lang.Object { public static CompressFormat Png { get; } = new CompressFormat(); public static CompressFormat Jpeg { get; } = new CompressFormat(); }
    }

    /// <summary>Decodes nothing: image bytes become a blank bitmap.</summary>
    public static class BitmapFactory
    {
        /// <summary>
        /// Any bytes that are not null and not zero in length give a blank 1 by 1 bitmap, and the
        /// offset is ignored, where Android returns null for data it cannot decode.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => data == null || length == 0 ? null : new Bitmap();
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => new Bitmap();
        public static Bitmap DecodeStream(System.IO.Stream s) => new Bitmap();
        public static Bitmap DecodeFile(string path) => new Bitmap();
    }

    public enum PorterDuffMode { SrcIn, SrcAtop, Multiply }
    public class PorterDuff { public enum Mode { SrcIn, SrcAtop, Multiply, Src } }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public int ResourceId { get; set; }
        public int Alpha { get; set; } = 255;
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { }
        public void SetBounds(int l, int t, int r, int b) { }
        /// <summary>
        /// Always 1, while a plain Android Drawable reports -1 when it has no intrinsic size.
        /// </summary>
        public int IntrinsicWidth => 1;
        public int IntrinsicHeight => 1;
        public Drawable Mutate() => this;
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable() { }
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
    }

    public class GradientDrawable : Drawable
    {
        public void SetColor(int argb) { }
        public void SetColor(Color color) { }
        public void SetStroke(int width, Color color) { }
        public void SetCornerRadius(float r) { }
        public void SetShape(ShapeType shape) { }
    }

    public enum ShapeType { Rectangle = 0, Oval = 1 }

    /// <summary>
    /// Start and Stop do nothing, so IsRunning stays false.
    /// </summary>
    public class AnimationDrawable : Drawable { public void Start() { } public void Stop() { } public bool IsRunning => false; }
}

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        /// <summary>
        /// Reads a real file beside AndroidHost.Phone.ResourceDir, so a missing asset throws .NET's
        /// FileNotFoundException, not Java.IO.IOException.
        /// </summary>
        public System.IO.Stream Open(string name) => System.IO.File.OpenRead(System.IO.Path.Combine(AndroidHost.Phone.ResourceDir, "..", "Assets", name));
    }
}

namespace Android.Net
{
    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => true;
        public bool IsConnectedOrConnecting => true;
        public bool IsAvailable => true;
        public ConnectivityType Type => ConnectivityType.Wifi;
    }

    public enum ConnectivityType { Mobile = 0, Wifi = 1 }

    /// <summary>The phone is always online.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
        public NetworkInfo GetNetworkInfo(ConnectivityType type) => new NetworkInfo();
        public NetworkInfo[] GetAllNetworkInfo() => new[] { new NetworkInfo() };
    }

    public class Uri : Java.Lang.Object
    {
        readonly string value;
        Uri(string value) { this.value = value; }
        public static Uri Parse(string s) => new Uri(s);
        public static Uri FromFile(Java.IO.File f) => new Uri("file://" + f.AbsolutePath);
        public override string ToString() => value;
        /// <summary>
        /// The whole string given to Parse, not only its path part as on Android.
        /// </summary>
        public string Path => value;
    }
}
