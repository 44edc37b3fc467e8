// Stand-in for Android.Views and Android.Widget of Mono.Android: the views that the layouts make
// and the app looks up, with what the stand-in device needs to print and drive them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using AndroidDevice;

namespace Android.Views
{
    /// <summary>
    /// Keeps inflated views as a tree that the device walks through All to find views, print their
    /// text and fire clicks and item clicks. Drawing calls do nothing.
    /// </summary>
    public class View : Java.Lang.Object
    {
        public View(Context context) { }

        public int Id { get; set; }

        internal string IdName;

        public Java.Lang.Object Tag { get; set; }

        public event EventHandler Click;

        internal void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ignored, so no colour is kept, unlike Android, which repaints the background.
        /// </summary>
        public void SetBackgroundColor(Color color) { }

        public T FindViewById<T>(int id) where T : View
        {
            var view = Find<View>(v => v.Id == id);
            if (view != null && !(view is T))
                throw new InvalidCastException(view.GetType().Name + " cannot be cast to " + typeof(T).Name);
            return (T)view;
        }

        internal T Find<T>(Func<T, bool> match = null) where T : View
        {
            return All().OfType<T>().FirstOrDefault(v => match == null || match(v));
        }

        internal virtual IEnumerable<View> All() { yield return this; }

        /// <summary>What the screen shows of this view.</summary>
        internal virtual string ScreenText() { return ""; }

        /// <summary>Lines of rows, tabs or child screens shown under the view's own line.</summary>
        internal virtual IEnumerable<string> ScreenDetails() { yield break; }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        internal override IEnumerable<View> All()
        {
            yield return this;
            foreach (var view in Children.SelectMany(c => c.All()))
                yield return view;
        }

        internal override string ScreenText()
        {
            return string.Join(" ", Children.Where(c => c.IdName == null).Select(c => c.ScreenText()).Where(t => t != ""));
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        /// <summary>
        /// The root is ignored, so the view is not attached to it and the root is not returned.
        /// Android's Inflate adds the view to a non-null root and returns that root.
        /// </summary>
        public View Inflate(int resource, ViewGroup root) { return Device.Current.Res.Inflate(resource); }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public TextView(Context context) : base(context) { Text = ""; }

        public string Text { get; set; }

        /// <summary>
        /// Ignored as well, so no text colour is kept.
        /// </summary>
        public void SetTextColor(Color color) { }

        internal override string ScreenText() { return Text ?? ""; }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        internal Bitmap Bitmap;

        public ImageView(Context context) : base(context) { }

        public class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType FitXy = new ScaleType();
        }

        public void SetImageBitmap(Bitmap bitmap) { Bitmap = bitmap; }

        /// <summary>
        /// Ignored, so the view still shows only a bitmap set through SetImageBitmap, where Android
        /// would show the resource.
        /// </summary>
        public void SetImageResource(int resId) { }

        public void SetAlpha(int alpha) { }

        public void SetScaleType(ScaleType scaleType) { }

        internal override string ScreenText()
        {
            return Bitmap == null ? "" : "[image " + Bitmap.Width + "x" + Bitmap.Height + "]";
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }

    public class TableLayout : ViewGroup
    {
        public TableLayout(Context context) : base(context) { }
    }

    public class TableRow : ViewGroup
    {
        public TableRow(Context context) : base(context) { }
    }

    public interface ISpinnerAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) { return new Java.Lang.Object(this[position]); }
    }

    /// <summary>The adapter of a spinner's android:entries.</summary>
    class EntriesAdapter : BaseAdapter<string>
    {
        readonly string[] entries;

        public EntriesAdapter(string[] entries) { this.entries = entries; }

        public override int Count { get { return entries.Length; } }

        public override string this[int position] { get { return entries[position]; } }

        public override Java.Lang.Object GetItem(int position) { return entries[position]; }

        public override long GetItemId(int position) { return position; }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return new TextView(null) { Text = entries[position] };
        }
    }

    public class AdapterView : ViewGroup
    {
        public AdapterView(Context context) : base(context) { }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public BaseAdapter Adapter { get; set; }

        internal View Row(int position)
        {
            if (Adapter == null || position < 0 || position >= Adapter.Count)
                throw new ArgumentOutOfRangeException("position", "no row " + position);
            return Adapter.GetView(position, null, this);
        }

        internal virtual void PerformItemClick(int position)
        {
            var row = Row(position);
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs(this, row, position, Adapter.GetItemId(position)));
        }

        internal override string ScreenText() { return ""; }

        internal override IEnumerable<string> ScreenDetails()
        {
            for (int i = 0; Adapter != null && i < Adapter.Count; i++)
            {
                var row = Row(i);
                var text = string.Join(" | ", row.All().Where(v => !(v is ViewGroup)).Select(v => v.ScreenText()).Where(t => t != ""));
                yield return "[" + i + "] " + text;
            }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }
    }

    public class Gallery : AdapterView
    {
        public Gallery(Context context) : base(context) { }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context) { }

        /// <summary>
        /// Starts at 0 even with an empty or missing adapter, where Android reports -1 when nothing
        /// is selected.
        /// </summary>
        public int SelectedItemPosition { get; internal set; }

        public Java.Lang.Object SelectedItem { get { return Adapter == null ? null : Adapter.GetItem(SelectedItemPosition); } }

        internal override void PerformItemClick(int position) { SelectedItemPosition = position; }

        internal override string ScreenText() { return "selected " + SelectedItemPosition; }
    }

    public class TabHost : ViewGroup
    {
        internal readonly List<TabSpec> Tabs = new List<TabSpec>();
        internal TabSpec Current;

        public TabHost(Context context) : base(context) { }

        public class TabSpec : Java.Lang.Object
        {
            internal string Tag, Label;
            internal Intent Content;
            internal App.Activity Activity;

            /// <summary>
            /// The icon is dropped and only the label is kept, where Android shows both.
            /// </summary>
            public TabSpec SetIndicator(string label, Graphics.Drawables.Drawable icon) { Label = label; return this; }

            public TabSpec SetContent(Intent intent) { Content = intent; return this; }
        }

        public TabSpec NewTabSpec(string tag) { return new TabSpec { Tag = tag }; }

        public void AddTab(TabSpec spec)
        {
            Tabs.Add(spec);
            if (Current == null)
                Show(spec.Tag);
        }

        internal void Show(string tag)
        {
            var spec = Tabs.FirstOrDefault(t => t.Tag == tag);
            if (spec == null)
                throw new ArgumentException("no tab " + tag);
            Current = spec;
            if (spec.Activity == null)
                spec.Activity = Device.Current.CreateActivity(spec.Content);
        }

        internal override IEnumerable<View> All()
        {
            var all = base.All();
            return Current == null || Current.Activity == null || Current.Activity.ContentView == null
                ? all : all.Concat(Current.Activity.ContentView.All());
        }

        internal override string ScreenText()
        {
            return string.Join(" ", Tabs.Select(t => t == Current ? "[" + t.Tag + "]" : t.Tag));
        }
    }
}
