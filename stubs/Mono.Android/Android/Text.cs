// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.Text (+ .Method, .Format) and Android.Util.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Java.Lang;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
        TextFlagCapCharacters = 4096, TextFlagCapWords = 8192, TextFlagCapSentences = 16384, TextFlagAutoCorrect = 32768, TextFlagMultiLine = 131072, TextFlagNoSuggestions = 524288,
        TextVariationUri = 16, TextVariationEmailAddress = 32, TextVariationPassword = 128, TextVariationVisiblePassword = 144,
        NumberFlagSigned = 4096, NumberFlagDecimal = 8192, NumberVariationPassword = 16,
        DatetimeVariationDate = 16, DatetimeVariationTime = 32
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount) { Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public interface IEditable : ICharSequence
    {
        void Clear();
        IEditable Replace(int st, int en, string text);
        IEditable Append(string text);
    }
    public interface ITextWatcher
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);
        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }
    public interface ISpanned : ICharSequence { }
    public interface IInputFilter { ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend); }

    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max) { Max = max; }
        public int Max { get; }
        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = Max - (dest.Length() - (dend - dstart));
            if (keep <= 0) return new Java.Lang.String("");
            if (keep >= end - start) return null;
            return source.SubSequenceFormatted(start, start + keep);
        }
    }
    public class InputFilterAllCaps : Java.Lang.Object, IInputFilter
    {
        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend) =>
            new Java.Lang.String(source.SubSequenceFormatted(start, end).ToString().ToUpperInvariant());
    }

    sealed class Spanned : Java.Lang.Object, ISpanned
    {
        readonly string s;
        public Spanned(string s) { this.s = s ?? ""; }
        public char CharAt(int index) => s[index];
        public int Length() => s.Length;
        public ICharSequence SubSequenceFormatted(int start, int end) => new Java.Lang.String(s.Substring(start, end - start));
        public IEnumerator<char> GetEnumerator() => s.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => s.GetEnumerator();
        public override string ToString() => s;
    }

    public static class TextUtils
    {
        public enum TruncateAt { Start = 0, Middle = 1, End = 2, Marquee = 3 }
        public static bool IsEmpty(string s) => string.IsNullOrEmpty(s);
    }

    public static class Html
    {
        public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }
        /// <summary>The text of an HTML fragment, without its tags.</summary>
        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);
        /// <summary>
        /// Android's Html.FromHtml keeps styling as spans. This stub returns plain text with tags
        /// stripped, &lt;br&gt; and &lt;/p&gt; turned into line breaks, and the flags ignored.
        /// </summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags) =>
            new Spanned(System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(source ?? "", @"<br\s*/?>|</p>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase), "<[^>]+>", "")));
    }
}

namespace Android.Text.Method
{
    public interface IKeyListener { }
    public interface ITransformationMethod { ICharSequence GetTransformationFormatted(ICharSequence source, View view); }

    public class DigitsKeyListener : Java.Lang.Object, IKeyListener
    {
        readonly string accepted;
        DigitsKeyListener(string accepted) { this.accepted = accepted; }
        public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener(accepted);
        public static DigitsKeyListener GetInstance(bool sign, bool decimalPoint) => new DigitsKeyListener("0123456789" + (sign ? "-+" : "") + (decimalPoint ? "." : ""));
        internal bool Accepts(char c) => accepted.IndexOf(c) >= 0;
    }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();
        public virtual ICharSequence GetTransformationFormatted(ICharSequence source, View view) => new Java.Lang.String(new string('\u2022', source.Length()));
    }
}

namespace Android.Text.Format
{
    public class Time : Java.Lang.Object
    {
        public int Year, Month, MonthDay, Hour, Minute, Second;
        /// <summary>
        /// Android's Time.Format takes strftime-style patterns such as "%Y". This stub passes the
        /// pattern to .NET DateTime formatting instead.
        /// </summary>
        public string Format(string format) => new DateTime(Year, Month + 1, MonthDay, Hour, Minute, Second).ToString(format);
    }
}

namespace Android.Util
{
    public interface IAttributeSet { }
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 720;
        public int HeightPixels { get; set; } = 1280;
        public float Density { get; set; } = 2f;
        public float ScaledDensity { get; set; } = 2f;
        public DisplayMetricsDensity DensityDpi { get; set; } = DisplayMetricsDensity.Xhigh;
        public float Xdpi { get; set; } = 320;
        internal void CopyFrom(DisplayMetrics o) { WidthPixels = o.WidthPixels; HeightPixels = o.HeightPixels; Density = o.Density; ScaledDensity = o.ScaledDensity; DensityDpi = o.DensityDpi; Xdpi = o.Xdpi; }
    }
    public enum DisplayMetricsDensity { Low = 120, Medium = 160, High = 240, Xhigh = 320, Xxhigh = 480 }

    public class TypedValue : Java.Lang.Object
    {
        public int ResourceId { get; set; }
        public int Data { get; set; }
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72f,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => value
        };
        /// <summary>
        /// Android decodes the unit packed into Data. This stub always scales Data by Density, as
        /// if it held dips.
        /// </summary>
        public float GetDimension(DisplayMetrics metrics) => Data * metrics.Density;
    }

    /// <summary>Android's log: written to standard error and kept in the device's log buffer, which logcat reads.</summary>
    public static class Log
    {
        static readonly List<string> buffer = new List<string>();
        static int Write(string level, string tag, string msg)
        {
            Console.Error.WriteLine(level + "/" + tag + ": " + msg);
            var prefix = DateTime.Now.ToString("MM-dd HH:mm:ss.fff") + " " + level + "/" + tag + "(" + System.Diagnostics.Process.GetCurrentProcess().Id + "): ";
            lock (buffer) buffer.AddRange(msg.Split('\n').Select(l => prefix + l.TrimEnd('\r')));
            // Android's Log methods return the number of bytes written. This stub always returns
            // 0.
            return 0;
        }
        /// <summary>The logcat command: "-c" clears the buffer, else it gives the buffer's lines (as "-d -v time"), of the priority
        /// "*:P" asks for and above.</summary>
        internal static string Logcat(string command)
        {
            var args = command.Split(' ');
            var min = args.Where(a => a.StartsWith("*:")).Select(a => "VDIWEF".IndexOf(a[2])).FirstOrDefault();
            lock (buffer)
            {
                if (args.Contains("-c")) { buffer.Clear(); return ""; }
                return string.Concat(buffer.Where(l => "VDIWEF".IndexOf(l[19]) >= min).Select(l => l + "\n"));
            }
        }
        public static int Error(string tag, string msg) => Write("E", tag, msg);
    }
}
