// Part of the stand-in device: the app's resources, read from the files beside the app the way
// Android reads its compiled ones. Not a rebuilt Android resource system.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Views;
using Android.Widget;
using NotFound = Android.Content.Res.Resources.NotFoundException;

namespace AndroidDevice
{
    class ResourceTable
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly Type[] ViewTypes = { typeof(TextView), typeof(EditText), typeof(Button), typeof(ImageButton),
            typeof(ImageView), typeof(ListView), typeof(Spinner), typeof(Gallery), typeof(TableLayout),
            typeof(TableRow), typeof(TabHost) };

        readonly string folder;
        readonly Dictionary<int, KeyValuePair<string, string>> byId = new Dictionary<int, KeyValuePair<string, string>>();
        readonly Dictionary<string, int> viewIds = new Dictionary<string, int>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
        readonly HashSet<string> styles = new HashSet<string>();

        public ResourceTable(Assembly app, string folder)
        {
            this.folder = folder;
            var resource = app.GetTypes().First(t => t.Name == "Resource" && !t.IsNested);
            foreach (var type in resource.GetNestedTypes())
                foreach (var field in type.GetFields().Where(f => f.IsLiteral && f.FieldType == typeof(int)))
                {
                    var id = (int)field.GetRawConstantValue();
                    byId[id] = new KeyValuePair<string, string>(type.Name, field.Name);
                    if (type.Name == "Id")
                        viewIds[field.Name] = id;
                }
            var values = Path.Combine(folder, "values");
            foreach (var file in Directory.Exists(values) ? Directory.GetFiles(values, "*.xml") : new string[0])
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    var name = (string)e.Attribute("name");
                    if (e.Name == "string")
                        strings[name] = Unescape(e.Value);
                    else if (e.Name == "string-array")
                        arrays[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray();
                    else if (e.Name == "style")
                        styles.Add(name);
                }
        }

        static string Unescape(string text)
        {
            return text.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
        }

        string Name(int id, string type)
        {
            KeyValuePair<string, string> entry;
            if (!byId.TryGetValue(id, out entry) || entry.Key != type)
                throw new NotFound(string.Format("{0} resource ID #0x{1:x}", type, id));
            return entry.Value;
        }

        /// <summary>A file of a resource folder, its name matched case-insensitively.</summary>
        string File(string kind, string name)
        {
            var dir = Path.Combine(folder, kind);
            var file = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f =>
                string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) : null;
            if (file == null)
                throw new NotFound("no file for " + kind + "/" + name);
            return file;
        }

        public string GetString(int id)
        {
            var name = Name(id, "String");
            string value;
            if (!strings.TryGetValue(name, out value))
                throw new NotFound("String resource " + name);
            return value;
        }

        public string DrawableFile(int id) { return File("drawable", Name(id, "Drawable")); }

        /// <summary>A theme such as "@style/Theme.NoTitle" must name a style of the values.</summary>
        public void CheckStyle(string reference)
        {
            var name = reference.Substring(reference.IndexOf('/') + 1);
            if (!styles.Contains(name))
                throw new NotFound("style " + name);
        }

        public View Inflate(int layoutId)
        {
            return Build(XDocument.Load(File("layout", Name(layoutId, "Layout"))).Root);
        }

        View Build(XElement element)
        {
            var shortName = element.Name.LocalName.Split('.').Last();
            // A tag that is not in ViewTypes becomes a plain ViewGroup, where Android would
            // inflate that class or fail.
            var type = ViewTypes.FirstOrDefault(t => t.Name == shortName) ?? typeof(ViewGroup);
            var view = (View)Activator.CreateInstance(type, new object[] { null });
            var id = (string)element.Attribute(AndroidNs + "id");
            if (id != null)
            {
                view.IdName = id.Substring(id.IndexOf('/') + 1);
                int value;
                if (!viewIds.TryGetValue(view.IdName, out value))
                    viewIds[view.IdName] = value = -1 - viewIds.Count;
                view.Id = value;
            }
            var text = (string)element.Attribute(AndroidNs + "text");
            if (text != null && view is TextView)
                ((TextView)view).Text = text.StartsWith("@string/") ? Lookup(strings, text) : text;
            var entries = (string)element.Attribute(AndroidNs + "entries");
            if (entries != null && view is Spinner)
                ((Spinner)view).Adapter = new EntriesAdapter(Lookup(arrays, entries));
            if (view is ViewGroup)
                foreach (var child in element.Elements())
                    ((ViewGroup)view).Children.Add(Build(child));
            return view;
        }

        static T Lookup<T>(Dictionary<string, T> table, string reference)
        {
            T value;
            if (!table.TryGetValue(reference.Substring(reference.IndexOf('/') + 1), out value))
                throw new NotFound(reference);
            return value;
        }
    }
}
