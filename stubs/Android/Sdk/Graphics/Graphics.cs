// Stands in for Android's android.graphics: Bitmap (a decoded drawable: its file and size),
// BitmapFactory, Typeface (system faces, or a font from the app's assets) and Color.
using System;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(string source, int width, int height)
        {
            Source = source;
            Width = width;
            Height = height;
        }

        /// <summary>The file it was decoded from.</summary>
        public string Source { get; }
        public int Width { get; }
        public int Height { get; }
    }

    public static class BitmapFactory
    {
        /// <summary>Null when the id is no drawable or its file is missing, as Android gives it.</summary>
        public static Bitmap DecodeResource(Resources res, int id)
        {
            var path = res.DrawablePath(id);
            if (path == null)
            {
                return null;
            }

            // PNG: the width and height are the IHDR chunk's first two big-endian ints.
            var bytes = File.ReadAllBytes(path);
            if (bytes.Length >= 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
            {
                return new Bitmap(path, BigEndian(bytes, 16), BigEndian(bytes, 20));
            }
            return new Bitmap(path, 1, 1);
        }

        private static int BigEndian(byte[] b, int at) => (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    public class Typeface : Java.Lang.Object
    {
        private Typeface(string family, TypefaceStyle style)
        {
            Family = family;
            Style = style;
        }

        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
        public static Typeface DefaultBold { get; } = new Typeface("sans-serif", TypefaceStyle.Bold);

        /// <summary>The family name, or the asset path of a font loaded from assets.</summary>
        public string Family { get; }
        public TypefaceStyle Style { get; }

        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            if (!mgr.Exists(path))
            {
                throw new Exception("Font asset not found " + path);
            }
            return new Typeface(path, TypefaceStyle.Normal);
        }

        public override string ToString() => Family + (Style == TypefaceStyle.Normal ? "" : " " + Style);
    }

    public struct Color
    {
        private readonly int _argb;

        public Color(int argb)
        {
            _argb = argb;
        }

        public Color(int r, int g, int b, int a = 255)
        {
            _argb = ((a & 255) << 24) | ((r & 255) << 16) | ((g & 255) << 8) | (b & 255);
        }

        public byte A => (byte)(_argb >> 24);
        public byte R => (byte)(_argb >> 16);
        public byte G => (byte)(_argb >> 8);
        public byte B => (byte)_argb;

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static explicit operator int(Color color) => color._argb;

        public override string ToString() => $"#{(uint)_argb:X8}";
    }
}
