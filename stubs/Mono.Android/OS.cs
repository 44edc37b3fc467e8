// Stand-in for the smaller parts of Mono.Android that the app calls (Android.OS, Util, Net,
// Graphics), backed by the stand-in device (Device.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidDevice;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        readonly IDictionary<string, object> values;

        internal Bundle(IDictionary<string, object> values) { this.values = values; }

        public ICollection<string> KeySet() { return values.Keys.ToList(); }

        public Java.Lang.Object Get(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value != null ? new Java.Lang.Object(value) : null;
        }
    }

    public static class Build
    {
        /// <summary>
        /// A fixed name, where Android reports the device's own build name.
        /// </summary>
        public static string Device { get { return "standin"; } }

        public static class VERSION
        {
            public static string Sdk { get { return AndroidDevice.Device.Current.Sdk; } }
        }
    }

    public static class Environment
    {
        public const string DirectoryDownloads = "Download";

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var path = System.IO.Path.Combine(AndroidDevice.Device.Current.DataFolder, "sdcard", type);
            // The folder is made here on every call, whereas Android may return a directory that
            // does not exist yet and leaves creating it to the caller.
            System.IO.Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        public static int Info(string tag, string msg) { return Write("I", tag, msg); }

        public static int Verbose(string tag, string msg) { return Write("V", tag, msg); }

        public static int Warn(string tag, string msg) { return Write("W", tag, msg); }

        public static int Error(string tag, string msg) { return Write("E", tag, msg); }

        static int Write(string level, string tag, string msg)
        {
            Device.Current.Print(level + "/" + tag + ": " + msg);
            // Always 0, whereas Android's Log methods return the number of bytes written.
            return 0;
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) { return new Uri(uriString); }

        public static Uri FromFile(Java.IO.File file) { return new Uri("file://" + file); }

        public override string ToString() { return text; }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected { get { return Device.Current.Online; } }
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>Null while the device's connection is off, as on Android.</summary>
        public NetworkInfo ActiveNetworkInfo { get { return Device.Current.Online ? new NetworkInfo() : null; } }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        Color(int argb) { this.argb = argb; }

        public static Color Black { get { return new Color(unchecked((int)0xFF000000)); } }
    }

    public class Bitmap : Java.Lang.Object
    {
        internal int Width, Height;
    }

    public static class BitmapFactory
    {
        /// <summary>Decodes the image for real; bytes that are not an image give null.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            try
            {
                using (var stream = new System.IO.MemoryStream(data, offset, length))
                using (var image = System.Drawing.Image.FromStream(stream))
                    return new Bitmap { Width = image.Width, Height = image.Height };
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal readonly string File;

        internal Drawable(string file) { File = file; }
    }
}

namespace Android
{
    /// <summary>The system's own resources.</summary>
    public static class Resource
    {
        public static class Drawable
        {
            public const int StatNotifyMore = 0x0108007d;
        }
    }
}

// Namespaces that the app imports without using a type of them.
namespace Android.Locations { public class LocationManager { } }

namespace Android.Webkit { public class WebView { } }

namespace Android.Text { public class Html { } }

namespace Android.Runtime { public class JNIEnv { } }
