// Stand-in for the Java types of Mono.Android that the app calls: not the real Java bridge.
using System;

namespace Java.Lang
{
    /// <summary>A Java object; here it may also carry a plain .NET value (a string or a number).</summary>
    public class Object : IDisposable
    {
        readonly object value;

        public Object() { }

        internal Object(object value) { this.value = value; }

        internal object Value { get { return value; } }

        public static implicit operator Object(string value) { return value == null ? null : new Object(value); }

        public static implicit operator Object(int value) { return new Object(value); }

        public override string ToString() { return value != null ? value.ToString() : base.ToString(); }

        public void Dispose() { Dispose(true); }

        protected virtual void Dispose(bool disposing) { }
    }
}

namespace Java.IO
{
    /// <summary>A file path.</summary>
    public class File : Java.Lang.Object
    {
        readonly string path;

        public File(string path) { this.path = path; }

        public File(string parent, string child) { path = System.IO.Path.Combine(parent, child); }

        public File(File parent, string child) : this(parent.path, child) { }

        public override string ToString() { return path; }
    }
}
