// Stand-in for Android.Content of Mono.Android: contexts, intents, preferences and receivers,
// run by the stand-in device (Device.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidDevice;

namespace Android.Content
{
    public enum FileCreationMode { Private = 0 }

    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000 }

    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";

        public string PackageName { get { return Device.Current.PackageName; } }

        public Res.Resources Resources { get { return new Res.Resources(); } }

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return new Net.ConnectivityManager();
                case LayoutInflaterService: return new Views.LayoutInflater();
                case NotificationService: return new App.NotificationManager();
                default: return null;
            }
        }

        /// <summary>
        /// The mode is ignored, and each call gives a new object that reads the XML file on every
        /// GetString and rewrites it on Commit, with no shared in-memory copy such as Android
        /// keeps.
        /// </summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return new SharedPreferences(name);
        }

        public void StartActivity(Type type) { StartActivity(new Intent(this, type)); }

        public void StartActivity(Intent intent) { Device.Current.StartActivity(intent); }

        public void StartService(Intent intent) { Device.Current.StartService(intent); }

        public void SendBroadcast(Intent intent) { Device.Current.SendBroadcast(intent); }
    }

    public class ContextWrapper : Context { }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";

        internal readonly SortedDictionary<string, object> extras = new SortedDictionary<string, object>(StringComparer.Ordinal);
        internal readonly List<string> categories = new List<string>();

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Net.Uri uri) { Action = action; Data = uri; }

        public Intent(Context packageContext, Type type) { Component = type; }

        public string Action { get; set; }

        internal Net.Uri Data { get; set; }

        internal string MimeType { get; set; }

        internal Type Component { get; set; }

        internal ActivityFlags Flags { get; set; }

        public OS.Bundle Extras { get { return extras.Count == 0 ? null : new OS.Bundle(extras); } }

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }

        public Intent PutExtra(string name, string[] value) { extras[name] = value; return this; }

        public string GetStringExtra(string name)
        {
            object value;
            return extras.TryGetValue(name, out value) ? value as string : null;
        }

        public Intent SetClass(Context packageContext, Type type) { Component = type; return this; }

        /// <summary>
        /// Categories are kept in a list, so adding one twice keeps both, unlike Android's set of
        /// categories.
        /// </summary>
        public Intent AddCategory(string category) { categories.Add(category); return this; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        /// <summary>
        /// Data is left as it is, whereas Android's setType clears the data.
        /// </summary>
        public Intent SetType(string type) { MimeType = type; return this; }

        public Intent SetDataAndType(Net.Uri data, string type) { Data = data; MimeType = type; return this; }

        internal string ExtrasText()
        {
            return string.Join(" ", extras.Select(e => e.Key + "=" + (e.Value is string[] ? string.Join(",", (string[])e.Value) : e.Value)));
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; private set; }
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
    }

    /// <summary>Preferences kept as an XML file in the device's data folder, as Android does.</summary>
    class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly string file;
        readonly Dictionary<string, string> pending = new Dictionary<string, string>();

        public SharedPreferences(string name)
        {
            file = System.IO.Path.Combine(Device.Current.DataFolder, "shared_prefs", name + ".xml");
        }

        Dictionary<string, string> Read()
        {
            if (!System.IO.File.Exists(file))
                return new Dictionary<string, string>();
            return System.Xml.Linq.XDocument.Load(file).Root.Elements("string")
                .ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
        }

        public string GetString(string key, string defValue)
        {
            lock (typeof(SharedPreferences))
            {
                string value;
                return Read().TryGetValue(key, out value) ? value : defValue;
            }
        }

        /// <summary>
        /// Returns this same object rather than a fresh editor as Android does, so puts stay
        /// pending here across Commit calls.
        /// </summary>
        public ISharedPreferencesEditor Edit() { return this; }

        public ISharedPreferencesEditor PutString(string key, string value) { pending[key] = value; return this; }

        /// <summary>
        /// Gives true or throws on a failed read or write, where Android's commit returns false.
        /// </summary>
        public bool Commit()
        {
            lock (typeof(SharedPreferences))
            {
                var all = Read();
                foreach (var p in pending)
                    all[p.Key] = p.Value;
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                new System.Xml.Linq.XElement("map", all.Select(p => new System.Xml.Linq.XElement("string",
                    new System.Xml.Linq.XAttribute("name", p.Key), p.Value))).Save(file);
                return true;
            }
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BroadcastReceiverAttribute : Attribute
    {
        public string Permission { get; set; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        public string GetString(int id) { return Device.Current.Res.GetString(id); }

        public Graphics.Drawables.Drawable GetDrawable(int id)
        {
            return new Graphics.Drawables.Drawable(Device.Current.Res.DrawableFile(id));
        }
    }
}
