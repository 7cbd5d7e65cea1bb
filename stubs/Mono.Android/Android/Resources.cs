// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.Resource, Resources, LayoutInflater and
// MenuInflater, reading the app's Resources/ folder (ids come from the app's generated Resource class).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Path = System.IO.Path;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android
{
    /// <summary>The framework's own resource ids.</summary>
    public sealed partial class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290, List = 16908298, Message = 16908299, Text1 = 16908308, Text2 = 16908309, Title = 16908310, Home = 16908332, Summary = 16908304, Icon = 16908294;
            internal const int alertTitle = 16909270, button1 = 16908313, button2 = 16908314, button3 = 16908315;
        }
        public sealed class Attribute
        {
            public const int StateEnabled = 16842910, StateChecked = 16842912, StatePressed = 16842919, StateFocused = 16842908, TextAppearanceMedium = 16842817,
                ListPreferredItemHeight = 16842829, SelectableItemBackground = 16843534, ColorAccent = 16843829;
        }
        public sealed class Layout { public const int SimpleListItem1 = 17367043, SimpleSpinnerItem = 17367048, SimpleSpinnerDropDownItem = 17367049, SimpleListItemSingleChoice = 17367055; }
        public sealed class Style { public const int DeviceDefault = 16974120, ThemeMaterialLightDialogAlert = 16974394; }
        public sealed class Drawable { public const int IcDialogAlert = 17301543, IcDialogInfo = 17301659; }
        public sealed class Color { public const int White = 17170443, Black = 17170444, Transparent = 17170445; }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();
        public sealed class Theme : Java.Lang.Object
        {
            internal static readonly Theme Instance = new Theme();
            /// <summary>
            /// Always reports success and echoes the id back, whereas Android returns false for an
            /// attribute the theme does not define and fills the value from the theme. Only
            /// ListPreferredItemHeight gets a data value (64); every other attribute gets 0.
            /// </summary>
            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs) { outValue.ResourceId = resid; outValue.Data = resid == Android.Resource.Attribute.ListPreferredItemHeight ? 64 : 0; return true; }
        }
        public class NotFoundException : Java.Lang.RuntimeException { public NotFoundException(string message) : base(message) { } }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
        public Configuration Configuration { get; } = new Configuration();
        /// <summary>The framework's android.R.string.cancel in the configured language.</summary>
        internal static string CancelText => Instance.Configuration.Locale?.Language == "de" ? "Abbrechen" : "Cancel";
        /// <summary>
        /// Only the locale and UI mode are copied, and the metrics argument is ignored. Android
        /// applies the whole configuration and the given metrics.
        /// </summary>
        public void UpdateConfiguration(Configuration config, DisplayMetrics metrics) { if (config != null) { Configuration.Locale = config.Locale; Configuration.UiMode = config.UiMode; } }

        public Color GetColor(int id) => GetColor(id, null);
        public Color GetColor(int id, Theme theme)
        {
            var name = ResourceTable.Name(id, "Color") ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return Color.ParseColor(ResourceTable.Value("color", name) ?? throw new NotFoundException("color/" + name));
        }
        public string[] GetStringArray(int id)
        {
            var name = ResourceTable.Name(id, "Array") ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return ResourceTable.Array(name) ?? throw new NotFoundException("array/" + name);
        }
        public string GetString(int id) => ResourceTable.Value("string", ResourceTable.Name(id, "String")) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
        /// <summary>The app's drawables are blank placeholders: a drawable that only knows its name.</summary>
        public Drawable GetDrawable(int id) => GetDrawable(id, null);
        public Drawable GetDrawable(int id, Theme theme)
        {
            var name = ResourceTable.Name(id, "Drawable") ?? ResourceTable.Name(id, "Mipmap") ?? ResourceTable.Name(id, "Color");
            if (name == null) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return new BitmapDrawable() { ResourceName = name };
        }
        public string GetResourceEntryName(int id) => ResourceTable.Name(id, null);
        public int GetIdentifier(string name, string defType, string defPackage) => ResourceTable.Identifier(name, defType, defPackage);
    }
}

namespace Android.App
{
    /// <summary>Maps resource ids to names by reflection over the app's generated Resource class, and reads Resources/.</summary>
    static class ResourceTable
    {
        static Dictionary<int, (string Kind, string Name)> byId;
        static Dictionary<(string, string), int> byName;
        static readonly Dictionary<string, Dictionary<string, XElement>> values = new Dictionary<string, Dictionary<string, XElement>>();
        static int nextDynamic = 0x7f400000;

        static Assembly loadedFor;
        static void Load()
        {
            if (byId != null && loadedFor == HostConsole.AppAssembly) return;
            loadedFor = HostConsole.AppAssembly;
            byId = new Dictionary<int, (string, string)>();
            byName = new Dictionary<(string, string), int>();
            var res = HostConsole.AppAssembly?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null && t.GetNestedTypes().Any(n => n.Name == "Id"));
            foreach (var nested in new[] { res, typeof(Android.Resource) }.Where(t => t != null).SelectMany(t => t.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)))
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.IsLiteral && f.FieldType == typeof(int)))
                {
                    int id = (int)f.GetRawConstantValue();
                    bool framework = nested.DeclaringType == typeof(Android.Resource);
                    if (!byId.ContainsKey(id)) byId[id] = (nested.Name, f.Name);
                    byName[((framework ? "android:" : "") + nested.Name.ToLowerInvariant(), framework ? f.Name.ToLowerInvariant() : f.Name)] = id;
                }
        }

        internal static string Name(int id, string kind)
        {
            lock (values) { Load(); return byId.TryGetValue(id, out var e) && (kind == null || e.Kind == kind) ? e.Name : null; }
        }
        internal static string Kind(int id) { lock (values) { Load(); return byId.TryGetValue(id, out var e) ? e.Kind : null; } }

        static string KindOf(string defType) => defType switch { "anim" => "animation", "attr" => "attribute", "dimen" => "dimension", "styleable" => "styleable", _ => defType };

        internal static int Identifier(string name, string defType, string package)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            lock (values)
            {
                Load();
                int colon = name.IndexOf(':'), slash = name.IndexOf('/');
                if (colon > 0) { package = name.Substring(0, colon); name = name.Substring(colon + 1); }
                if (slash > 0) { defType = name.Substring(0, slash).TrimStart('@', '+'); name = name.Substring(slash + 1); }
                var kind = KindOf(defType?.ToLowerInvariant());
                if (package == "android")
                    return byName.TryGetValue(("android:" + kind, name.ToLowerInvariant()), out var f) ? f : 0;
                return byName.TryGetValue((kind, name), out var id) ? id : 0;
            }
        }

        /// <summary>An id for a view id the app's Resource class does not name (Android would generate one).</summary>
        internal static int IdFor(string name)
        {
            int id = Identifier(name, "id", null);
            if (id != 0) return id;
            lock (values) { id = nextDynamic++; byName[("id", name)] = id; byId[id] = ("Id", name); return id; }
        }

        internal static string File(string folder, string name)
        {
            if (name == null) return null;
            var dir = Path.Combine(HostConsole.AppDir, "Resources");
            if (!Directory.Exists(dir)) return null;
            foreach (var d in Directory.GetDirectories(dir).Where(d => Path.GetFileName(d) == folder || Path.GetFileName(d).StartsWith(folder + "-")))
                foreach (var f in Directory.GetFiles(d)) if (Path.GetFileNameWithoutExtension(f) == name) return f;
            return null;
        }

        static Dictionary<string, XElement> Values(string type)
        {
            lock (values)
            {
                if (values.Count == 0)
                {
                    var dir = Path.Combine(HostConsole.AppDir, "Resources", "values");
                    if (Directory.Exists(dir))
                        foreach (var f in Directory.GetFiles(dir, "*.xml"))
                            foreach (var e in XDocument.Load(f).Root.Elements())
                            {
                                var t = e.Name.LocalName == "item" ? (string)e.Attribute("type") ?? "item" : e.Name.LocalName;
                                if (t == "string-array" || t == "integer-array") t = "array";
                                if (!values.TryGetValue(t, out var m)) values[t] = m = new Dictionary<string, XElement>();
                                m[(string)e.Attribute("name")] = e;
                            }
                    values[""] = new Dictionary<string, XElement>();
                }
                return values.TryGetValue(type, out var r) ? r : new Dictionary<string, XElement>();
            }
        }

        /// <summary>A value of values/*.xml; references (@color/x, @string/x) are followed.</summary>
        internal static string Value(string type, string name)
        {
            if (name == null || !Values(type).TryGetValue(name, out var e)) return null;
            return Resolve(e.Value.Trim());
        }
        internal static string Resolve(string v)
        {
            if (v == null || !v.StartsWith("@") || v.StartsWith("@+") || !v.Contains("/")) return v;
            var parts = v.Substring(1).Split('/');
            if (parts[0].StartsWith("android:")) return v;
            return Value(parts[0], parts[1]) ?? v;
        }
        internal static string[] Array(string name) =>
            name != null && Values("array").TryGetValue(name, out var e) ? e.Elements("item").Select(i => Resolve(i.Value.Trim())).ToArray() : null;
        internal static string Text(string v) => v == null ? null : Resolve(v);
    }

    /// <summary>The attributes of a layout element.</summary>
    sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        public readonly Dictionary<string, string> Attributes;
        public XmlAttributeSet(XElement e) { Attributes = e.Attributes().Where(a => !a.IsNamespaceDeclaration).GroupBy(a => a.Name.LocalName).ToDictionary(g => g.Key, g => g.First().Value); }
        public string this[string name] => Attributes.TryGetValue(name, out var v) ? v : null;
    }
}

namespace Android.Views
{
    /// <summary>Builds views from the app's layout XML (Resources/layout/NAME.xml, the name found from the id).</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        protected LayoutInflater(Context context) { this.context = context; }
        public Context Context => context;
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public static LayoutInflater FromContext(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view;
            // These framework layouts become a bare TextView with id Text1. On Android they are
            // inflated from the framework's own XML, and the single-choice item is a
            // CheckedTextView there.
            if (resource == Android.Resource.Layout.SimpleSpinnerItem || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem || resource == Android.Resource.Layout.SimpleListItem1 || resource == Android.Resource.Layout.SimpleListItemSingleChoice)
                view = new TextView(context) { Id = Android.Resource.Id.Text1 };
            else
            {
                var name = ResourceTable.Name(resource, null);
                var file = ResourceTable.File("layout", name) ?? ResourceTable.File("menu", name);
                if (file == null) throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x") + (name != null ? " (layout " + name + " has no XML)" : ""));
                view = InflateXml(XDocument.Load(file).Root, root);
            }
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        View InflateXml(XElement e, ViewGroup parent)
        {
            // A merge root with a null parent is not rejected here. Android throws an
            // InflateException unless a root is given and attachToRoot is true.
            if (e.Name.LocalName == "merge")
            {
                foreach (var c in e.Elements()) AddChild(parent, c);
                return parent;
            }
            var view = Create(e);
            Apply(view, new XmlAttributeSet(e), parent);
            if (view is ViewGroup g) foreach (var c in e.Elements()) AddChild(g, c);
            return view;
        }

        void AddChild(ViewGroup parent, XElement c)
        {
            var n = c.Name.LocalName;
            if (n == "requestFocus" || n == "tag") return;
            if (n == "include")
            {
                var layout = (string)c.Attributes().FirstOrDefault(a => a.Name.LocalName == "layout");
                var file = ResourceTable.File("layout", layout?.Split('/').Last());
                if (file != null)
                {
                    var v = InflateXml(XDocument.Load(file).Root, parent);
                    var id = (string)c.Attributes().FirstOrDefault(a => a.Name.LocalName == "id");
                    if (v != parent) { if (id != null) v.Id = ResourceTable.IdFor(id.Split('/').Last()); parent.AddView(v); }
                }
                return;
            }
            parent.AddView(InflateXml(c, parent));
        }

        static readonly string[] prefixes = { "Android.Widget.", "Android.Views.", "Android.Webkit." };
        View Create(XElement e)
        {
            var name = e.Name.LocalName == "view" ? (string)e.Attribute("class") : e.Name.LocalName;
            var attrs = new XmlAttributeSet(e);
            Type type = null;
            if (!name.Contains(".")) type = prefixes.Select(p => typeof(View).Assembly.GetType(p + name)).FirstOrDefault(t => t != null);
            else
            {
                var want = name.StartsWith("com.") ? name.Substring(4) : name;
                type = HostConsole.FindType(t => string.Equals(t.FullName, want, StringComparison.OrdinalIgnoreCase) && typeof(View).IsAssignableFrom(t));
            }
            // Android reports a class it cannot inflate with an InflateException; this stub throws
            // InvalidOperationException instead.
            if (type == null) throw new InvalidOperationException("Binary XML: Error inflating class " + name);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            return (View)(ctor != null ? ctor.Invoke(new object[] { context, attrs }) : Activator.CreateInstance(type, context));
        }

        static int Dim(string v, DisplayMetrics m)
        {
            if (v == null) return ViewGroup.LayoutParams.WrapContent;
            if (v == "match_parent" || v == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
            if (v == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
            var num = new string(v.TakeWhile(ch => char.IsDigit(ch) || ch == '.' || ch == '-').ToArray());
            float f = float.TryParse(num, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var x) ? x : 0;
            // Only dp, dip and sp are scaled, so any other unit, including pt, in and mm, is taken
            // as raw pixels, while Android converts those too. For example, "10dp" at density 2
            // gives 20, but "10pt" gives 10.
            return (int)(v.EndsWith("dp") || v.EndsWith("dip") ? f * m.Density : v.EndsWith("sp") ? f * m.ScaledDensity : f);
        }

        static GravityFlags Gravity(string v)
        {
            GravityFlags g = 0;
            foreach (var p in (v ?? "").Split('|'))
                if (Enum.TryParse(p.Replace("_", ""), true, out GravityFlags x)) g |= x;
            return g;
        }

        static Android.Text.InputTypes InputType(string v)
        {
            Android.Text.InputTypes t = 0;
            foreach (var p in (v ?? "").Split('|'))
                t |= p switch
                {
                    "text" => Android.Text.InputTypes.ClassText, "number" => Android.Text.InputTypes.ClassNumber,
                    "numberDecimal" => Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal,
                    "numberSigned" => Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagSigned,
                    "phone" => Android.Text.InputTypes.ClassPhone, "textPassword" => Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword,
                    "numberPassword" => Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberVariationPassword,
                    "textVisiblePassword" => Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationVisiblePassword,
                    "textEmailAddress" => Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationEmailAddress,
                    "textMultiLine" => Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagMultiLine,
                    "textCapCharacters" => Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagCapCharacters,
                    "date" => Android.Text.InputTypes.ClassDatetime | Android.Text.InputTypes.DatetimeVariationDate,
                    "time" => Android.Text.InputTypes.ClassDatetime | Android.Text.InputTypes.DatetimeVariationTime,
                    "datetime" => Android.Text.InputTypes.ClassDatetime, _ => 0
                };
            return t;
        }

        /// <summary>Sets the attributes the console and the app read: id, text, visibility, state, layout params.</summary>
        void Apply(View v, XmlAttributeSet a, ViewGroup parent)
        {
            var m = v.Resources.DisplayMetrics;
            int w = Dim(a["layout_width"], m), h = Dim(a["layout_height"], m);
            v.LayoutParameters = parent switch
            {
                TableRow _ => new TableRow.LayoutParams(w, h, a["layout_weight"] is string tw ? float.Parse(tw, System.Globalization.CultureInfo.InvariantCulture) : 0),
                TableLayout _ => new TableLayout.LayoutParams(w, h),
                LinearLayout _ => new LinearLayout.LayoutParams(w, h, a["layout_weight"] is string lw ? float.Parse(lw, System.Globalization.CultureInfo.InvariantCulture) : 0) { Gravity = Gravity(a["layout_gravity"]) },
                RelativeLayout _ => new RelativeLayout.LayoutParams(w, h),
                FrameLayout _ => new FrameLayout.LayoutParams(w, h, Gravity(a["layout_gravity"])),
                _ => new ViewGroup.MarginLayoutParams(w, h)
            };
            if (a["id"] is string id) v.Id = ResourceTable.IdFor(id.Split('/').Last());
            if (a["tag"] is string tag) v.Tag = new Java.Lang.String(ResourceTable.Text(tag));
            if (a["visibility"] is string vis) v.Visibility = vis == "gone" ? ViewStates.Gone : vis == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (a["enabled"] is string en) v.Enabled = en == "true";
            if (a["focusable"] is string fo) v.Focusable = fo == "true";
            if (a["focusableInTouchMode"] is string ft) v.FocusableInTouchMode = ft == "true";
            if (a["clickable"] is string cl) v.Clickable = cl == "true";
            if (a["contentDescription"] is string cd) v.ContentDescription = ResourceTable.Text(cd);
            if (a["padding"] is string pad) { int p = Dim(pad, m); v.SetPadding(p, p, p, p); }
            if (v is TextView tv)
            {
                if (a["text"] is string t) tv.Text = ResourceTable.Text(t);
                if (a["hint"] is string hi) tv.Hint = ResourceTable.Text(hi);
                if (a["inputType"] is string it) tv.InputType = InputType(it);
                if (a["gravity"] is string gr) tv.Gravity = Gravity(gr);
                if (a["textSize"] is string ts) tv.TextSize = Dim(ts, new DisplayMetrics { Density = 1, ScaledDensity = 1 });
                if (a["singleLine"] == "true") tv.SetSingleLine(true);
                if (a["maxLines"] is string ml) tv.SetMaxLines(int.Parse(ml));
                if (a["textColor"] is string tc && ResourceTable.Resolve(tc) is string col && col.StartsWith("#")) tv.SetTextColor(Color.ParseColor(col));
            }
            if (v is CompoundButton cb && a["checked"] == "true") cb.Checked = true;
            if (v is LinearLayout ll)
            {
                ll.Orientation = a["orientation"] == "vertical" ? Android.Widget.Orientation.Vertical : Android.Widget.Orientation.Horizontal;
                if (a["gravity"] is string lg) ll.SetGravity(Gravity(lg));
            }
            if (v is ImageView iv && a["src"] is string src)
            {
                var parts = src.TrimStart('@').Split('/');
                int rid = parts.Length == 2 ? ResourceTable.Identifier(parts[1], parts[0], null) : 0;
                if (rid != 0) iv.SetImageResource(rid);
            }
            if (v is ProgressBar pb)
            {
                if (a["max"] is string mx) pb.Max = int.Parse(mx);
                if (a["progress"] is string pr) pb.Progress = int.Parse(pr);
                if (a["indeterminate"] == "true") pb.Indeterminate = true;
            }
        }
    }

    /// <summary>Fills a menu from the app's menu XML (Resources/menu/NAME.xml).</summary>
    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;
        public MenuInflater(Context context) { this.context = context; }
        public void Inflate(int menuRes, IMenu menu)
        {
            var file = ResourceTable.File("menu", ResourceTable.Name(menuRes, null)) ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + menuRes.ToString("x"));
            Fill(XDocument.Load(file).Root, menu, 0);
        }
        static void Fill(XElement root, IMenu menu, int group)
        {
            foreach (var e in root.Elements())
            {
                var a = new XmlAttributeSet(e);
                if (e.Name.LocalName == "group") { Fill(e, menu, a["id"] is string gid ? ResourceTable.IdFor(gid.Split('/').Last()) : 0); continue; }
                if (e.Name.LocalName != "item") continue;
                int id = a["id"] is string iid ? ResourceTable.IdFor(iid.Split('/').Last()) : 0;
                int order = int.TryParse(a["orderInCategory"], out var o) ? o : 0;
                var sub = e.Element("menu");
                IMenuItem item;
                if (sub != null) { var sm = menu.AddSubMenu(group, id, order, ResourceTable.Text(a["title"])); Fill(sub, sm, 0); item = sm.Item; }
                else item = menu.Add(group, id, order, ResourceTable.Text(a["title"]));
                if (a["visible"] == "false") item.SetVisible(false);
                if (a["enabled"] == "false") item.SetEnabled(false);
                if (a["checkable"] == "true") item.SetCheckable(true);
                if (a["checked"] == "true") item.SetChecked(true);
            }
        }
    }
}
