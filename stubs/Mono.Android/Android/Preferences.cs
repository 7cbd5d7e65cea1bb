// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.Preferences, the legacy preference framework.
// Values persist in the default SharedPreferences; a PreferenceFragment shows its screen as a list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Preferences
{
    public class PreferenceManager : Java.Lang.Object
    {
        readonly Context context;
        internal PreferenceFragment fragment;
        internal PreferenceScreen screen;
        internal PreferenceManager(Context context) { this.context = context; }
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => context.GetSharedPreferences(HostConsole.Manifest.PackageName + "_preferences", FileCreationMode.Private);
        public ISharedPreferences SharedPreferences => GetDefaultSharedPreferences(context);
        public PreferenceScreen CreatePreferenceScreen(Context context) => new PreferenceScreen(context, null) { manager = this };
        public Preference FindPreference(string key) => screen?.FindPreference(key);
    }

    public class Preference : Java.Lang.Object
    {
        public class PreferenceChangeEventArgs : EventArgs
        {
            public PreferenceChangeEventArgs(bool handled, Preference preference, Java.Lang.Object newValue) { Handled = handled; Preference = preference; NewValue = newValue; }
            public bool Handled { get; set; }
            public Preference Preference { get; }
            public Java.Lang.Object NewValue { get; }
        }
        public class PreferenceClickEventArgs : EventArgs
        {
            public PreferenceClickEventArgs(bool handled, Preference preference) { Handled = handled; Preference = preference; }
            public bool Handled { get; set; }
            public Preference Preference { get; }
        }

        readonly Context context;
        internal PreferenceManager manager;
        internal PreferenceGroup parent;
        internal Java.Lang.Object defaultValue;
        string summary;

        public Preference(Context context) : this(context, null) { }
        public Preference(Context context, IAttributeSet attrs) { this.context = context; }
        public Preference(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected Preference(IntPtr javaReference, JniHandleOwnership transfer) { }

        public Context Context => context;
        public string Key { get; set; }
        public string Title { get; set; }
        public Java.Lang.ICharSequence TitleFormatted { get => Title == null ? null : new Java.Lang.String(Title); set => Title = value?.ToString(); }
        public virtual string Summary { get => summary; set => summary = value; }
        public bool Enabled { get; set; } = true;
        public bool Selectable { get; set; } = true;
        public bool Persistent { get; set; } = true;
        public int Order { get; set; } = int.MaxValue;
        public Intent Intent { get; set; }
        public PreferenceManager PreferenceManager => manager ?? parent?.PreferenceManager;
        public ISharedPreferences SharedPreferences => PreferenceManager.GetDefaultSharedPreferences(context ?? HostConsole.Application);
        public event EventHandler<PreferenceChangeEventArgs> PreferenceChange;
        public event EventHandler<PreferenceClickEventArgs> PreferenceClick;

        /// <summary>
        /// This body is empty, so the title stays unchanged; Android sets the title from the string
        /// resource.
        /// </summary>
        public void SetTitle(int resId) { }
        public void SetDefaultValue(Java.Lang.Object value) => defaultValue = value;
        public bool HasKey => !string.IsNullOrEmpty(Key);
        protected bool ShouldPersist() => Persistent && HasKey;
        protected virtual string GetPersistedString(string defaultReturnValue) => ShouldPersist() && SharedPreferences.Contains(Key) ? SharedPreferences.GetString(Key, defaultReturnValue) : defaultReturnValue;
        protected virtual bool PersistString(string value) { if (!ShouldPersist()) return false; SharedPreferences.Edit().PutString(Key, value).Apply(); return true; }
        protected int GetPersistedInt(int def) => ShouldPersist() ? SharedPreferences.GetInt(Key, def) : def;
        protected bool PersistInt(int value) { if (!ShouldPersist()) return false; SharedPreferences.Edit().PutInt(Key, value).Apply(); return true; }
        protected float GetPersistedFloat(float def) => ShouldPersist() ? SharedPreferences.GetFloat(Key, def) : def;
        protected bool PersistFloat(float value) { if (!ShouldPersist()) return false; SharedPreferences.Edit().PutFloat(Key, value).Apply(); return true; }
        protected bool GetPersistedBoolean(bool def) => ShouldPersist() ? SharedPreferences.GetBoolean(Key, def) : def;
        protected bool PersistBoolean(bool value) { if (!ShouldPersist()) return false; SharedPreferences.Edit().PutBoolean(Key, value).Apply(); return true; }
        protected virtual void NotifyChanged() { }
        /// <summary>Asks the change listeners; false means the change is refused.</summary>
        public bool CallChangeListener(Java.Lang.Object newValue)
        {
            if (PreferenceChange == null) return true;
            var a = new PreferenceChangeEventArgs(true, this, newValue);
            PreferenceChange(this, a);
            return a.Handled;
        }
        internal virtual void Attached() { if (defaultValue != null && ShouldPersist() && !SharedPreferences.Contains(Key)) OnSetInitialValue(defaultValue); }
        protected virtual void OnSetInitialValue(Java.Lang.Object defaultValue) { }

        protected virtual void OnClick() { }
        protected virtual void OnBindView(View view) { }
        /// <summary>The row the list shows for this preference: title, summary (and the widget), bound through OnBindView.</summary>
        public virtual View GetView(View convertView, ViewGroup parent)
        {
            var row = new LinearLayout(context) { Orientation = Orientation.Vertical, Enabled = Enabled };
            row.AddView(new TextView(context) { Id = Android.Resource.Id.Title, Text = Title, Enabled = Enabled });
            var s = SummaryText;
            if (!string.IsNullOrEmpty(s)) row.AddView(new TextView(context) { Id = Android.Resource.Id.Summary, Text = s, Enabled = Enabled });
            AddWidget(row);
            OnBindView(row);
            return row;
        }
        internal virtual string SummaryText => Summary;
        internal virtual void AddWidget(LinearLayout row) { }

        /// <summary>A tap on the preference, in Android's order: OnClick, the click listener, the fragment's tree click.</summary>
        internal void PerformClick(PreferenceScreen screen)
        {
            if (!Enabled || !Selectable) return;
            OnClick();
            if (PreferenceClick != null) { var a = new PreferenceClickEventArgs(true, this); PreferenceClick(this, a); if (a.Handled) return; }
            var f = PreferenceManager?.fragment;
            if (f != null && f.OnPreferenceTreeClick(screen, this)) return;
            if (Intent != null) context.StartActivity(Intent);
        }
        public override string ToString() => Title;
    }

    public abstract class PreferenceGroup : Preference
    {
        readonly List<Preference> prefs = new List<Preference>();
        protected PreferenceGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int PreferenceCount => prefs.Count;
        public Preference GetPreference(int index) => prefs[index];
        public bool AddPreference(Preference p)
        {
            if (prefs.Contains(p)) return true;
            p.parent = this;
            int at = prefs.FindLastIndex(x => x.Order <= p.Order);
            prefs.Insert(at + 1, p);
            p.Attached();
            return true;
        }
        public bool RemovePreference(Preference p) { bool r = prefs.Remove(p); if (r) p.parent = null; return r; }
        public void RemoveAll() => prefs.Clear();
        public Preference FindPreference(string key)
        {
            foreach (var p in prefs)
            {
                if (p.Key == key) return p;
                if (p is PreferenceGroup g && g.FindPreference(key) is Preference found) return found;
            }
            return null;
        }
        internal IReadOnlyList<Preference> Items => prefs;
    }

    public class PreferenceCategory : PreferenceGroup
    {
        public PreferenceCategory(Context context) : base(context, null) { Selectable = false; }
        public PreferenceCategory(Context context, IAttributeSet attrs) : base(context, attrs) { Selectable = false; }
    }

    /// <summary>A screen of preferences; a nested one opens as a dialog holding a list (Android's behaviour).</summary>
    public sealed class PreferenceScreen : PreferenceGroup
    {
        internal PreferenceScreen(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Dialog Dialog { get; private set; }
        protected override void OnClick()
        {
            if (Dialog != null && Dialog.IsShowing || PreferenceCount == 0) return;
            Dialog = new Dialog(Context);
            Dialog.SetTitle(Title);
            Dialog.SetContentView(CreateList(Context));
            Dialog.Show();
        }
        /// <summary>A list of this screen's preferences (categories as headers); a tap on a row clicks its preference.</summary>
        internal ListView CreateList(Context context)
        {
            var list = new ListView(context) { Id = Android.Resource.Id.List, Adapter = new RootAdapter(this) };
            list.ItemClick += (s, e) => ((RootAdapter)list.Adapter).Rows[e.Position].PerformClick(this);
            return list;
        }
        internal sealed class RootAdapter : BaseAdapter
        {
            readonly PreferenceScreen screen;
            public RootAdapter(PreferenceScreen screen) { this.screen = screen; }
            internal List<Preference> Rows
            {
                get
                {
                    var r = new List<Preference>();
                    foreach (var p in screen.Items)
                    {
                        r.Add(p);
                        if (p is PreferenceCategory c) r.AddRange(c.Items);
                    }
                    return r;
                }
            }
            public override int Count => Rows.Count;
            public override Java.Lang.Object GetItem(int position) => Rows[position];
            public override long GetItemId(int position) => position;
            public override bool IsEnabled(int position) => Rows[position].Enabled && Rows[position].Selectable;
            public override View GetView(int position, View convertView, ViewGroup parent) => Rows[position].GetView(null, parent);
        }
    }

    public abstract class TwoStatePreference : Preference
    {
        bool isChecked;
        protected TwoStatePreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public bool Checked
        {
            get => isChecked;
            set { isChecked = value; PersistBoolean(value); }
        }
        internal override void Attached() { base.Attached(); if (ShouldPersist() && SharedPreferences.Contains(Key)) isChecked = GetPersistedBoolean(isChecked); }
        protected override void OnSetInitialValue(Java.Lang.Object def) => Checked = def != null && (bool)def;
        protected override void OnClick()
        {
            bool v = !Checked;
            if (CallChangeListener(v)) Checked = v;
        }
        internal override void AddWidget(LinearLayout row) => row.AddView(new CheckBox(Context) { Checked = Checked, Enabled = Enabled, Clickable = false });
    }
    public class CheckBoxPreference : TwoStatePreference
    {
        public CheckBoxPreference(Context context) : base(context, null) { }
        public CheckBoxPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CheckBoxPreference(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public CheckBoxPreference(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        protected CheckBoxPreference(IntPtr javaReference, JniHandleOwnership transfer) : base(null, null) { }
    }
    public class SwitchPreference : TwoStatePreference
    {
        public SwitchPreference(Context context) : base(context, null) { }
    }

    /// <summary>A preference that opens a dialog (OnCreateDialogView, OnPrepareDialogBuilder, OnDialogClosed).</summary>
    public abstract class DialogPreference : Preference, IDialogInterfaceOnClickListener, IDialogInterfaceOnDismissListener
    {
        int whichButton;
        protected DialogPreference(Context context) : base(context, null) { }
        protected DialogPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected DialogPreference(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected DialogPreference(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        protected DialogPreference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Dialog Dialog { get; private set; }
        public string DialogTitle { get; set; }
        public string DialogMessage { get; set; }
        public string PositiveButtonText { get; set; } = "OK";
        public string NegativeButtonText { get; set; } = Android.Content.Res.Resources.CancelText;
        protected virtual View OnCreateDialogView() => null;
        protected virtual void OnBindDialogView(View view) { }
        protected virtual void OnPrepareDialogBuilder(AlertDialog.Builder builder) { }
        protected virtual void OnDialogClosed(bool positiveResult) { }
        public virtual void OnClick(IDialogInterface dialog, int which) => whichButton = which;
        public virtual void OnDismiss(IDialogInterface dialog) { Dialog = null; OnDialogClosed(whichButton == (int)DialogButtonType.Positive); }
        /// <summary>
        /// A second tap opens another dialog even while one is showing; Android returns without
        /// opening a second dialog.
        /// </summary>
        protected override void OnClick() => ShowDialog(null);
        /// <summary>
        /// The state bundle is ignored; Android restores the saved dialog state from it.
        /// </summary>
        protected virtual void ShowDialog(Bundle state)
        {
            whichButton = (int)DialogButtonType.Negative;
            var b = new AlertDialog.Builder(Context).SetTitle(DialogTitle ?? Title).SetPositiveButton(PositiveButtonText, this).SetNegativeButton(NegativeButtonText, this);
            if (DialogMessage != null) b.SetMessage(DialogMessage);
            var view = OnCreateDialogView();
            if (view != null) { OnBindDialogView(view); b.SetView(view); }
            OnPrepareDialogBuilder(b);
            var d = b.Create();
            Dialog = d;
            d.SetOnDismissListener(this);
            d.Show();
        }
    }

    public class EditTextPreference : DialogPreference
    {
        string text;
        public EditTextPreference(Context context) : this(context, null) { }
        public EditTextPreference(Context context, IAttributeSet attrs) : base(context, attrs) { EditText = new EditText(context) { Id = 16908291 }; }
        public EditTextPreference(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        public EditTextPreference(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context, attrs) { }
        protected EditTextPreference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { EditText = new EditText(HostConsole.FrontActivity) { Id = 16908291 }; }
        public EditText EditText { get; }
        public string Text { get => text; set { text = value; PersistString(value); } }
        internal override void Attached() { base.Attached(); if (ShouldPersist() && SharedPreferences.Contains(Key)) text = GetPersistedString(text); }
        protected override void OnSetInitialValue(Java.Lang.Object def) => Text = def?.ToString();
        protected override void OnBindDialogView(View view)
        {
            EditText.Text = Text ?? "";
            if (EditText.Parent is ViewGroup p) p.RemoveView(EditText);
            if (view is ViewGroup g) g.AddView(EditText);
        }
        protected override View OnCreateDialogView() => new LinearLayout(Context) { Orientation = Orientation.Vertical };
        protected override void OnDialogClosed(bool positiveResult)
        {
            if (!positiveResult) return;
            var v = EditText.Text;
            if (CallChangeListener(v)) Text = v;
        }
    }

    public class ListPreference : DialogPreference
    {
        string value;
        string[] entries = new string[0], entryValues = new string[0];
        int clicked = -1;
        public ListPreference(Context context) : this(context, null) { }
        public ListPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ListPreference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Value { get => value; set { this.value = value; PersistString(value); } }
        public string Entry => FindIndexOfValue(value) is int i && i >= 0 && i < entries.Length ? entries[i] : null;
        public void SetEntries(string[] e) => entries = e ?? new string[0];
        public void SetEntryValues(string[] v) => entryValues = v ?? new string[0];
        public void SetEntries(Java.Lang.ICharSequence[] e) => entries = e.Select(x => x?.ToString()).ToArray();
        public void SetEntryValues(Java.Lang.ICharSequence[] v) => entryValues = v.Select(x => x?.ToString()).ToArray();
        public string[] GetEntries() => entries;
        public string[] GetEntryValues() => entryValues;
        public int FindIndexOfValue(string v) => Array.IndexOf(entryValues, v);
        /// <summary>
        /// When no summary is set, this shows the chosen entry, and a set summary is shown as it
        /// stands. Android's legacy ListPreference formats the summary with the entry and shows no
        /// entry when the summary is null.
        /// </summary>
        internal override string SummaryText => base.SummaryText ?? Entry;
        internal override void Attached() { base.Attached(); if (ShouldPersist() && SharedPreferences.Contains(Key)) value = GetPersistedString(value); }
        protected override void OnSetInitialValue(Java.Lang.Object def) => Value = def?.ToString();
        protected override void OnPrepareDialogBuilder(AlertDialog.Builder builder)
        {
            clicked = FindIndexOfValue(value);
            builder.SetSingleChoiceItems(entries, clicked, (s, e) => { clicked = e.Which; OnClick(Dialog, (int)DialogButtonType.Positive); Dialog?.Dismiss(); });
            builder.SetPositiveButton(null, (IDialogInterfaceOnClickListener)null);
        }
        protected override void OnDialogClosed(bool positiveResult)
        {
            if (!positiveResult || clicked < 0 || clicked >= entryValues.Length) return;
            var v = entryValues[clicked];
            if (CallChangeListener(v)) Value = v;
        }
    }

    public class PreferenceFragment : Fragment
    {
        PreferenceManager manager;
        public PreferenceFragment() { }
        protected PreferenceFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public PreferenceManager PreferenceManager => manager ??= new PreferenceManager(Activity) { fragment = this };
        public PreferenceScreen PreferenceScreen
        {
            get => PreferenceManager.screen;
            set { PreferenceManager.screen = value; if (value != null) value.manager = PreferenceManager; Refresh(); }
        }
        public Preference FindPreference(string key) => PreferenceManager.FindPreference(key);
        /// <summary>Fills the screen from a preference XML of the app's resources.</summary>
        public void AddPreferencesFromResource(int resId)
        {
            var file = ResourceTable.File("xml", ResourceTable.Name(resId, null)) ?? ResourceTable.File("menu", ResourceTable.Name(resId, null));
            var screen = PreferenceScreen ?? PreferenceManager.CreatePreferenceScreen(Activity);
            // An unknown resource id leaves the screen unchanged here; Android throws
            // Resources.NotFoundException.
            if (file != null) foreach (var e in XDocument.Load(file).Root.Elements()) screen.AddPreference(FromXml(e));
            PreferenceScreen = screen;
        }
        Preference FromXml(XElement e)
        {
            var a = new XmlAttributeSet(e);
            Preference p = e.Name.LocalName switch
            {
                "PreferenceCategory" => new PreferenceCategory(Activity),
                "PreferenceScreen" => PreferenceManager.CreatePreferenceScreen(Activity),
                "EditTextPreference" => new EditTextPreference(Activity),
                "ListPreference" => new ListPreference(Activity),
                "CheckBoxPreference" => new CheckBoxPreference(Activity),
                "SwitchPreference" => new SwitchPreference(Activity),
                _ => new Preference(Activity)
            };
            p.Key = a["key"]; p.Title = ResourceTable.Text(a["title"]); p.Summary = ResourceTable.Text(a["summary"]);
            if (a["enabled"] == "false") p.Enabled = false;
            if (a["defaultValue"] is string dv) p.SetDefaultValue(dv == "true" || dv == "false" ? (Java.Lang.Object)(dv == "true") : dv);
            if (p is ListPreference lp)
            {
                if (a["entries"] is string en) lp.SetEntries(ResourceTable.Array(en.Split('/').Last()));
                if (a["entryValues"] is string ev) lp.SetEntryValues(ResourceTable.Array(ev.Split('/').Last()));
            }
            if (p is PreferenceGroup g) foreach (var c in e.Elements()) g.AddPreference(FromXml(c));
            return p;
        }
        public virtual bool OnPreferenceTreeClick(PreferenceScreen preferenceScreen, Preference preference) => false;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
            new FrameLayout(Activity) { Id = 16908351 };
        void Refresh()
        {
            if (View is ViewGroup g && PreferenceScreen != null) { g.RemoveAllViews(); g.AddView(PreferenceScreen.CreateList(Activity)); }
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState) => Refresh();
    }
}
