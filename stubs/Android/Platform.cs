// Stand-in for the Android platform on a device: the smaller parts of Mono.Android that the app
// calls (bundles, storage, logging, HTML text, URIs, colours, Java objects and files).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            /// <summary>The action bar's up button.</summary>
            public const int Home = 16908332;
        }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void PutInt(string key, int value) => values[key] = value;
        public void PutString(string key, string value) => values[key] = value;
        public string GetString(string key) => Get(key) as string;
        public int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        public ICollection<string> KeySet() => values.Keys;

        internal void Put(string key, object value) => values[key] = value;
    }

    public static class Environment
    {
        /// <summary>
        /// The device's shared storage: the folder named by ANDROID_EXTERNAL_STORAGE, or one under
        /// this machine's temp folder.
        /// </summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var path = System.Environment.GetEnvironmentVariable("ANDROID_EXTERNAL_STORAGE") ?? Path.Combine(Path.GetTempPath(), "android-external-storage");
                // Reading this property creates the folder, unlike Android, which only returns the
                // path.
                Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        public static int Info(string tag, string msg)
        {
            Console.Error.WriteLine("I/" + tag + ": " + msg);
            return 0;
        }

        public static int Error(string tag, string msg)
        {
            Console.Error.WriteLine("E/" + tag + ": " + msg);
            return 0;
        }
    }
}

namespace Android.Text
{
    public interface ISpanned { }

    /// <summary>
    /// FromHtml here keeps no styling spans and breaks lines only at &lt;br&gt;, unlike Android,
    /// which also styles tags such as &lt;b&gt; and breaks at &lt;p&gt;.
    /// </summary>
    public static class Html
    {
        /// <summary>Styled text from HTML: breaks become new lines, tags go, entities are decoded.</summary>
        public static ISpanned FromHtml(string source) =>
            new Spanned(WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(source, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", string.Empty)));

        class Spanned : Java.Lang.Object, ISpanned
        {
            readonly string text;

            public Spanned(string text) { this.text = text; }

            public override string ToString() => text;
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);
        /// <summary>
        /// The path goes in unescaped, unlike Android's Uri.fromFile, which percent-encodes
        /// characters such as spaces.
        /// </summary>
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public override string ToString() => text;
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a = 255)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public static Color Transparent => new Color(0, 0, 0, 0);
        public static Color Black => new Color(0, 0, 0);

        /// <summary>Parses #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            // Colour names such as "red" throw here, though Android's parseColor accepts them.
            if (!colorString.StartsWith("#") || (colorString.Length != 7 && colorString.Length != 9)) throw new ArgumentException("Unknown color: " + colorString);
            uint argb = Convert.ToUInt32(colorString.Substring(1), 16) | (colorString.Length == 7 ? 0xFF000000 : 0);
            return new Color((int)(argb >> 16 & 0xFF), (int)(argb >> 8 & 0xFF), (int)(argb & 0xFF), (int)(argb >> 24));
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>Library resource ids need no renumbering here: the app's ids are its own.</summary>
        public static void UpdateIdValues() { }
    }
}

namespace Java.Lang
{
    public class Object { }

    public static class JavaSystem
    {
        /// <summary>
        /// Every property but http.agent gives null, unlike Java, which also defines ones such as
        /// line.separator.
        /// </summary>
        public static string GetProperty(string name) => name == "http.agent" ? "Dalvik/2.1.0 (Linux; U; Android stand-in)" : null;
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }
        public File(File dir, string name) : this(System.IO.Path.Combine(dir.AbsolutePath, name)) { }

        public string AbsolutePath { get; }
    }
}

namespace Java.Net
{
    public class URL : Java.Lang.Object { }
}
