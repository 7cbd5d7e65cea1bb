// Stand-in for the parts of Xamarin.Forms the app uses (Color, Device, and Forms.Init from its Android
// platform). The real Xamarin.Forms.Core would bring Xamarin.Essentials' throwing reference build with it and
// needs Forms.Init's platform services, so this small stand-in is the smaller working way.
using System;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms
{
    /// <summary>An RGBA colour with components from 0 to 1, convertible to and from System.Drawing.Color.</summary>
    public readonly struct Color : IEquatable<Color>
    {
        public Color(double r, double g, double b, double a) { R = Clamp(r); G = Clamp(g); B = Clamp(b); A = Clamp(a); }
        public Color(double r, double g, double b) : this(r, g, b, 1) { }

        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }

        public static readonly Color Transparent = new Color(0, 0, 0, 0);

        static double Clamp(double v) => v < 0 ? 0 : v > 1 ? 1 : v;
        static int Byte(double v) => (int)Math.Round(v * 255);

        public static implicit operator Color(System.Drawing.Color c) => new Color(c.R / 255.0, c.G / 255.0, c.B / 255.0, c.A / 255.0);
        public static implicit operator System.Drawing.Color(Color c) => System.Drawing.Color.FromArgb(Byte(c.A), Byte(c.R), Byte(c.G), Byte(c.B));

        public bool Equals(Color other) => R == other.R && G == other.G && B == other.B && A == other.A;
        public override bool Equals(object obj) => obj is Color c && Equals(c);
        public override int GetHashCode() => ((System.Drawing.Color)this).ToArgb();
        public static bool operator ==(Color a, Color b) => a.Equals(b);
        public static bool operator !=(Color a, Color b) => !a.Equals(b);
        public override string ToString() => $"[Color: A={A}, R={R}, G={G}, B={B}]";
    }

    public static class Device
    {
        public static void BeginInvokeOnMainThread(Action action) => Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(action);
    }

    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>Nothing to set up here: Device runs on the Essentials main thread.</summary>
        public static void Init(Context activity, Bundle bundle) => IsInitialized = true;
    }
}

namespace Xamarin.Forms
{
    /// <summary>Named by using aliases only.</summary>
    public class NavigationPage { }
    public class ToolbarItem { }
}
