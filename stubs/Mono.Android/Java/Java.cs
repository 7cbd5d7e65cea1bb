// Stand-in for Mono.Android (Xamarin.Android's Android binding): the Java.* namespaces the app uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Java.Lang
{
    public interface IJavaObject : IDisposable { IntPtr Handle { get; } }

    /// <summary>Base of every Java-side object; here a plain .NET object.</summary>
    public class Object : IJavaObject
    {
        static long next;
        readonly IntPtr handle = new IntPtr(System.Threading.Interlocked.Increment(ref next));
        public Object() { }
        /// <summary>
        /// Both arguments are ignored and the object keeps its own counter handle, whereas
        /// Xamarin's constructor wraps the JNI reference it is given.
        /// </summary>
        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        public IntPtr Handle => handle;
        public Class Class => Class.FromType(GetType());
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
        public static implicit operator Object(string s) => s == null ? null : new String(s);
        public static implicit operator Object(bool v) => new Value(v);
        public static implicit operator Object(int v) => new Value(v);
        public static implicit operator Object(long v) => new Value(v);
        public static implicit operator Object(float v) => new Value(v);
        public static implicit operator Object(double v) => new Value(v);
        public static explicit operator string(Object o) => o?.ToString();
        public static explicit operator bool(Object o) => Convert.ToBoolean(o);
        public static explicit operator int(Object o) => Convert.ToInt32(o);
        public static explicit operator long(Object o) => Convert.ToInt64(o);
        public static explicit operator float(Object o) => Convert.ToSingle(o);
        public static explicit operator double(Object o) => Convert.ToDouble(o);
    }

    /// <summary>A boxed value (java.lang.Boolean, Integer, ...), convertible as Xamarin's wrappers are.</summary>
    public class Value : Object, IConvertible
    {
        readonly object v;
        public Value(object v) { this.v = v; }
        public override string ToString() => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture).Replace("True", "true").Replace("False", "false");
        public override bool Equals(object o) => o is Value x ? Equals(x.v, v) : Equals(o, v);
        public override int GetHashCode() => v?.GetHashCode() ?? 0;
        TypeCode IConvertible.GetTypeCode() => Convert.GetTypeCode(v);
        bool IConvertible.ToBoolean(IFormatProvider p) => Convert.ToBoolean(v, p);
        byte IConvertible.ToByte(IFormatProvider p) => Convert.ToByte(v, p);
        char IConvertible.ToChar(IFormatProvider p) => Convert.ToChar(v, p);
        DateTime IConvertible.ToDateTime(IFormatProvider p) => Convert.ToDateTime(v, p);
        decimal IConvertible.ToDecimal(IFormatProvider p) => Convert.ToDecimal(v, p);
        double IConvertible.ToDouble(IFormatProvider p) => Convert.ToDouble(v, p);
        short IConvertible.ToInt16(IFormatProvider p) => Convert.ToInt16(v, p);
        int IConvertible.ToInt32(IFormatProvider p) => Convert.ToInt32(v, p);
        long IConvertible.ToInt64(IFormatProvider p) => Convert.ToInt64(v, p);
        sbyte IConvertible.ToSByte(IFormatProvider p) => Convert.ToSByte(v, p);
        float IConvertible.ToSingle(IFormatProvider p) => Convert.ToSingle(v, p);
        string IConvertible.ToString(IFormatProvider p) => Convert.ToString(v, p);
        object IConvertible.ToType(Type t, IFormatProvider p) => Convert.ChangeType(v, t, p);
        ushort IConvertible.ToUInt16(IFormatProvider p) => Convert.ToUInt16(v, p);
        uint IConvertible.ToUInt32(IFormatProvider p) => Convert.ToUInt32(v, p);
        ulong IConvertible.ToUInt64(IFormatProvider p) => Convert.ToUInt64(v, p);
    }

    public interface ICharSequence : IEnumerable<char>
    {
        char CharAt(int index);
        int Length();
        ICharSequence SubSequenceFormatted(int start, int end);
        string ToString();
    }

    public sealed class String : Value, ICharSequence
    {
        readonly string value;
        public String() : this("") { }
        public String(string value) : base(value ?? "") { this.value = value ?? ""; }
        public String(byte[] data, int offset, int byteCount, string charsetName) : this(System.Text.Encoding.GetEncoding(charsetName).GetString(data, offset, byteCount)) { }
        public char CharAt(int index) => value[index];
        public int Length() => value.Length;
        public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));
        public IEnumerator<char> GetEnumerator() => value.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => value.GetEnumerator();
        public override string ToString() => value;
        public override bool Equals(object o) => o is String s ? s.value == value : o is string t && t == value;
        public override int GetHashCode() => value.GetHashCode();
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
    }
    public class Exception : Throwable { public Exception() { } public Exception(string message) : base(message) { } }
    public class RuntimeException : Exception { public RuntimeException() { } public RuntimeException(string message) : base(message) { } }
    public class IllegalStateException : RuntimeException { public IllegalStateException() { } public IllegalStateException(string message) : base(message) { } }
    public class IndexOutOfRangeException : RuntimeException { public IndexOutOfRangeException() { } public IndexOutOfRangeException(string message) : base(message) { } }

    /// <summary>A Java class: here the .NET type (classes of the Android framework are absent).</summary>
    public sealed class Class : Object
    {
        readonly Type type;
        readonly string name;
        Class(Type type, string name) { this.type = type; this.name = name; }
        public string Name => name;
        public static Class FromType(Type type) => new Class(type, type.FullName);
        /// <summary>
        /// Never throws for an unknown name, unlike Java's Class.forName with
        /// ClassNotFoundException; the result has no .NET type, so GetDeclaredField on it always
        /// throws.
        /// </summary>
        public static Class ForName(string name) => new Class(null, name);
        /// <summary>
        /// Parameter types are ignored and no lookup happens, so this never fails the way Java's
        /// getMethod does with NoSuchMethodException.
        /// </summary>
        public Reflect.Method GetMethod(string name, params Class[] parameterTypes) => new Reflect.Method(this, name);
        public Reflect.Field GetDeclaredField(string name)
        {
            var f = type?.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (f == null) throw new Java.Lang.Exception("NoSuchFieldException: " + name);
            return new Reflect.Field(f);
        }
    }

    public sealed class Runtime : Object
    {
        static readonly Runtime runtime = new Runtime();
        public static Runtime GetRuntime() => runtime;
        /// <summary>
        /// Reports the process working set, not the heap size Java's totalMemory gives; FreeMemory
        /// subtracts the managed heap from it, so neither matches the JVM's figures.
        /// </summary>
        public long TotalMemory() => System.Diagnostics.Process.GetCurrentProcess().WorkingSet64;
        public long FreeMemory() => Math.Max(0, TotalMemory() - GC.GetTotalMemory(false));
        public void Exit(int status) { Android.App.HostConsole.Exit(status); }
        public Process Exec(string command) => new Process(command);
    }

    /// <summary>A started command: "logcat" reads the app's log (Android.Util.Log); there is no other shell here, so others give no output.</summary>
    public sealed class Process : Object
    {
        readonly string output = "";
        internal Process(string command) { if (command.StartsWith("logcat")) output = Android.Util.Log.Logcat(command); }
        public System.IO.Stream InputStream => new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(output));
    }

    public static class JavaSystem
    {
        /// <summary>
        /// Always null, even for keys Java defines on every system such as line.separator or
        /// java.version.
        /// </summary>
        public static string GetProperty(string key) => null;
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}

namespace Java.Lang.Reflect
{
    public class AccessibleObject : Java.Lang.Object { public bool Accessible { get; set; } }

    public sealed class Field : AccessibleObject
    {
        readonly System.Reflection.FieldInfo field;
        internal Field(System.Reflection.FieldInfo field) { this.field = field; }
        /// <summary>
        /// Sets private fields whether or not Accessible is set, where Java throws
        /// IllegalAccessException without setAccessible(true).
        /// </summary>
        public void SetBoolean(Java.Lang.Object obj, bool value) => field.SetValue(field.IsStatic ? null : obj, value);
    }

    /// <summary>A method of a framework class; such classes are absent here, so it has no result.</summary>
    public sealed class Method : AccessibleObject
    {
        internal Method(Class owner, string name) { }
        /// <summary>
        /// Always returns null and calls nothing, whereas Java's invoke runs the method with the
        /// given arguments.
        /// </summary>
        public Java.Lang.Object Invoke(Java.Lang.Object obj, params Java.Lang.Object[] args) => null;
    }
}

namespace Java.IO
{
    /// <summary>A file path, like java.io.File.</summary>
    public class File : Java.Lang.Object
    {
        readonly string path;
        public File(string path) { this.path = path; }
        public File(string parent, string child) { path = System.IO.Path.Combine(parent, child); }
        public File(File parent, string child) : this(parent.Path, child) { }
        public string Path => path;
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        public string Name => System.IO.Path.GetFileName(path);
        /// <summary>
        /// Resolves against the working directory first, so a bare name such as a.txt gets a parent
        /// here, while Java's getParentFile and getParent give null for it.
        /// </summary>
        public File ParentFile => System.IO.Path.GetDirectoryName(AbsolutePath) is string p ? new File(p) : null;
        public string Parent => System.IO.Path.GetDirectoryName(AbsolutePath);
        public bool Exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
        public bool IsDirectory => System.IO.Directory.Exists(path);
        public long Length() => System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : 0;
        public long LastModified() => Exists() ? new DateTimeOffset(System.IO.File.GetLastWriteTimeUtc(path)).ToUnixTimeMilliseconds() : 0;
        public string[] List() => IsDirectory ? System.IO.Directory.GetFileSystemEntries(path).Select(System.IO.Path.GetFileName).ToArray() : null;
        public File[] ListFiles() => IsDirectory ? System.IO.Directory.GetFileSystemEntries(path).Select(p => new File(p)).ToArray() : null;
        public bool Delete()
        {
            if (IsDirectory) { if (System.IO.Directory.EnumerateFileSystemEntries(path).Any()) return false; System.IO.Directory.Delete(path); return true; }
            if (System.IO.File.Exists(path)) { System.IO.File.Delete(path); return true; }
            return false;
        }
        long Drive(Func<System.IO.DriveInfo, long> f)
        {
            var full = AbsolutePath;
            var d = System.IO.DriveInfo.GetDrives().Where(x => x.IsReady && full.StartsWith(x.RootDirectory.FullName)).OrderByDescending(x => x.RootDirectory.FullName.Length).FirstOrDefault();
            return d == null ? 0 : f(d);
        }
        public long TotalSpace => Drive(d => d.TotalSize);
        public long FreeSpace => Drive(d => d.AvailableFreeSpace);
        public override string ToString() => path;
    }

    public interface ISerializable { }
    public class FileNotFoundException : Java.Lang.Exception { public FileNotFoundException() { } public FileNotFoundException(string message) : base(message) { } }
    public class IOException : Java.Lang.Exception { public IOException() { } public IOException(string message) : base(message) { } }

    public class Reader : Java.Lang.Object, IDisposable { }
    public class InputStreamReader : Reader
    {
        internal readonly System.IO.TextReader reader;
        public InputStreamReader(System.IO.Stream stream) { reader = new System.IO.StreamReader(stream); }
    }
    public class BufferedReader : Reader
    {
        readonly System.IO.TextReader reader;
        public BufferedReader(InputStreamReader reader) { this.reader = reader.reader; }
        public string ReadLine() => reader.ReadLine();
    }
}

namespace Java.Util
{
    public enum CalendarField { Year = 1, Month = 2, DayOfMonth = 5, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14 }

    public class Calendar : Java.Lang.Object
    {
        DateTime value = DateTime.Now;
        public static Calendar Instance => new Calendar();
        public long TimeInMillis
        {
            get => new DateTimeOffset(value).ToUnixTimeMilliseconds();
            set => this.value = DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime;
        }
        public int Get(CalendarField field) => field switch
        {
            CalendarField.Year => value.Year, CalendarField.Month => value.Month - 1, CalendarField.DayOfMonth => value.Day,
            CalendarField.HourOfDay => value.Hour, CalendarField.Minute => value.Minute, CalendarField.Second => value.Second, _ => value.Millisecond
        };
        public void Add(CalendarField field, int amount) => Set(field, Get(field) + amount);
        public void Set(CalendarField field, int v)
        {
            value = field switch
            {
                CalendarField.Year => value.AddYears(v - value.Year), CalendarField.Month => value.AddMonths(v - value.Month + 1),
                CalendarField.DayOfMonth => value.AddDays(v - value.Day), CalendarField.HourOfDay => value.AddHours(v - value.Hour),
                CalendarField.Minute => value.AddMinutes(v - value.Minute), CalendarField.Second => value.AddSeconds(v - value.Second),
                _ => value.AddMilliseconds(v - value.Millisecond)
            };
        }
    }

    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid value;
        UUID(Guid value) { this.value = value; }
        /// <summary>
        /// A malformed string throws FormatException here, where Java throws
        /// IllegalArgumentException.
        /// </summary>
        public static UUID FromString(string name) => new UUID(Guid.Parse(name));
        public override string ToString() => value.ToString();
    }

    public sealed class Locale : Java.Lang.Object, Java.IO.ISerializable
    {
        readonly string language, country;
        public Locale(string language) : this(language, "") { }
        public Locale(string language, string country) { this.language = language ?? ""; this.country = country ?? ""; }
        public static Locale Default { get; set; } = FromCulture(System.Globalization.CultureInfo.CurrentCulture);
        internal static Locale FromCulture(System.Globalization.CultureInfo c)
        {
            var parts = c.Name.Split('-');
            return new Locale(parts[0], parts.Length > 1 ? parts[1] : "");
        }
        public string Language => language;
        public string Country => country;
        public override string ToString() => country.Length == 0 ? language : language + "_" + country;
    }
}

namespace Java.Interop
{
    /// <summary>Marks a method that Java code may call by name.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; set; }
    }
}
