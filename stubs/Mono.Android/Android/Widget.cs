// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.Widget.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Resources = Android.Content.Res.Resources;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }
    public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7, AlignBottom = 8, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15, StartOf = 16, EndOf = 17, AlignParentStart = 20, AlignParentEnd = 21 }
    public enum AutoSizeTextType { None = 0, Uniform = 1 }
    [Flags] public enum ShowDividers { None = 0, Beginning = 1, Middle = 2, End = 4 }
    public enum ChoiceMode { None = 0, Single = 1, Multiple = 2 }
    public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }
    public enum SpinnerMode { Dialog = 0, Dropdown = 1 }
    public enum ToastLength { Short = 0, Long = 1 }

    public class TextView : View
    {
        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        string text = "";
        Color textColor = Color.Black;
        IInputFilter[] filters = new IInputFilter[0];
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Setting the text fires the text watchers; only typing is filtered (as on Android).</summary>
        public string Text { get => text; set => SetText(value, BufferType.Normal); }
        /// <summary>
        /// Input filters do not run here, unlike Android, whose setText passes the new text through
        /// each filter, so a length filter there also cuts text that is set.
        /// </summary>
        public void SetText(string value, BufferType type) => Replace(0, text.Length, value ?? "");
        public void SetText(ICharSequence value, BufferType type) => SetText(value?.ToString(), type);
        /// <summary>
        /// The text stays as it was, unlike Android, which shows the string resource.
        /// </summary>
        public void SetText(int resId) { }
        public void Append(string s) => Replace(text.Length, text.Length, s ?? "");

        /// <summary>Replaces a range as typing does, firing BeforeTextChanged, TextChanged and AfterTextChanged.</summary>
        internal void Replace(int start, int end, string insert)
        {
            var old = text;
            int before = end - start;
            foreach (var w in watchers.ToArray()) w.BeforeTextChanged(new Java.Lang.String(old), start, before, insert.Length);
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(new Java.Lang.String(old), start, before, insert.Length));
            text = old.Substring(0, start) + insert + old.Substring(end);
            SelectionStart = SelectionEnd = start + insert.Length;
            foreach (var w in watchers.ToArray()) w.OnTextChanged(new Java.Lang.String(text), start, before, insert.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(new Java.Lang.String(text), start, before, insert.Length));
            var editable = new Editable(this);
            foreach (var w in watchers.ToArray()) w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        /// <summary>Typing as a keyboard does: the input filters apply, then the text changes at the cursor.</summary>
        internal void Type(string s)
        {
            int start = Math.Min(SelectionStart, SelectionEnd), end = Math.Max(SelectionStart, SelectionEnd);
            start = Math.Max(0, Math.Min(start, text.Length)); end = Math.Max(start, Math.Min(end, text.Length));
            ICharSequence src = new Java.Lang.String(s);
            foreach (var f in filters)
            {
                var r = f.FilterFormatted(src, 0, src.Length(), new Android.Text.Spanned(text), start, end);
                if (r != null) src = r;
            }
            if (KeyListener is DigitsKeyListener dk) src = new Java.Lang.String(new string(src.ToString().Where(dk.Accepts).ToArray()));
            Replace(start, end, src.ToString());
        }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;
        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);

        /// <summary>The keyboard's action key (Enter): runs the editor action listeners.</summary>
        public virtual void OnEditorAction(ImeAction actionCode)
        {
            var e = new KeyEvent(KeyEventActions.Down, Keycode.Enter);
            if (EditorAction != null) { var a = new EditorActionEventArgs(true, actionCode, e); EditorAction(this, a); if (a.Handled) return; }
            // Only a following EditText can take focus here, while Android's Next action searches
            // forward for any focusable view.
            if (actionCode == ImeAction.Next) FocusNext();
        }
        void FocusNext()
        {
            var all = HostConsole.Flatten(RootView).Where(v => v.Focusable && v.IsShown && v.Enabled && v is EditText).ToList();
            int i = all.IndexOf(this);
            if (i >= 0 && i + 1 < all.Count) all[i + 1].RequestFocus();
        }

        public string Hint { get; set; }
        public string Error { get; set; }
        public void SetTextColor(Color color) => textColor = color;
        public void SetTextColor(ColorStateList colors) => textColor = new Color(colors.DefaultColor);
        public float TextSize { get; set; } = 14;
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public Typeface Typeface { get; set; } = Typeface.Default;
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create(tf, style);
        public void SetTypeface(Typeface tf) => Typeface = tf;
        public GravityFlags Gravity { get; set; }
        InputTypes inputType = InputTypes.ClassText;
        /// <summary>As on Android, a password input type hides the text.</summary>
        public virtual InputTypes InputType
        {
            get => inputType;
            set
            {
                inputType = value;
                int v = (int)value & 0xFFF;
                if (v == (int)(InputTypes.ClassText | InputTypes.TextVariationPassword) || v == (int)(InputTypes.ClassNumber | InputTypes.NumberVariationPassword)) TransformationMethod = PasswordTransformationMethod.Instance;
                else if (TransformationMethod is PasswordTransformationMethod) TransformationMethod = null;
            }
        }
        public void SetRawInputType(InputTypes type) => InputType = type;
        public ImeAction ImeOptions { get; set; }
        public float LetterSpacing { get; set; }
        public IKeyListener KeyListener { get; set; }
        public ITransformationMethod TransformationMethod { get; set; }
        public PaintFlags PaintFlags { get; set; }
        public TextUtils.TruncateAt Ellipsize { get; set; }
        public int MinLines { get; set; }
        public int MaxLines { get; private set; } = int.MaxValue;
        public int Lines { get; private set; }
        public bool IsSingleLine { get; private set; }
        public int SelectionStart { get; protected set; }
        public int SelectionEnd { get; protected set; }
        public int MaxLength => filters.OfType<InputFilterLengthFilter>().Select(f => f.Max).DefaultIfEmpty(int.MaxValue).Min();
        public ActionMode.ICallback CustomSelectionActionModeCallback { get; set; }
        public bool TextIsSelectable { get; private set; }
        public void SetMaxLines(int maxLines) => MaxLines = maxLines;
        public void SetMinLines(int minLines) => MinLines = minLines;
        public void SetLines(int lines) => Lines = lines;
        public void SetSingleLine(bool singleLine) { IsSingleLine = singleLine; if (singleLine) MaxLines = 1; }
        public void SetSingleLine() => SetSingleLine(true);
        public void SetAutoSizeTextTypeWithDefaults(AutoSizeTextType type) { }
        /// <summary>
        /// Both overloads ignore the style, unlike Android, which applies its text attributes.
        /// </summary>
        public void SetTextAppearance(Context context, int resId) { }
        public void SetTextAppearance(int resId) { }
        public void SetFilters(IInputFilter[] filters) => this.filters = filters ?? new IInputFilter[0];
        public IInputFilter[] GetFilters() => filters;
        public void SetLineSpacing(float add, float mult) { }
        public void SetCursorVisible(bool visible) { }
        public void SetTextIsSelectable(bool selectable) => TextIsSelectable = selectable;
        public void SetMaxHeight(int maxPixels) { }
        readonly Drawable[] compound = new Drawable[4];
        public Drawable[] GetCompoundDrawables() => (Drawable[])compound.Clone();
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { compound[0] = left; compound[1] = top; compound[2] = right; compound[3] = bottom; }
        public override string ToString() => text;
    }

    /// <summary>The editable text handed to AfterTextChanged; edits go back to its view.</summary>
    sealed class Editable : Java.Lang.Object, IEditable
    {
        readonly TextView view;
        public Editable(TextView view) { this.view = view; }
        public char CharAt(int index) => view.Text[index];
        public int Length() => view.Text.Length;
        public ICharSequence SubSequenceFormatted(int start, int end) => new Java.Lang.String(view.Text.Substring(start, end - start));
        public IEnumerator<char> GetEnumerator() => view.Text.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => view.Text.GetEnumerator();
        public void Clear() => view.Text = "";
        public IEditable Replace(int st, int en, string text) { view.Replace(st, en, text); return this; }
        public IEditable Append(string text) { view.Append(text); return this; }
        public override string ToString() => view.Text;
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = FocusableInTouchMode = Clickable = true; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Focusable = FocusableInTouchMode = Clickable = true; }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Focusable = FocusableInTouchMode = Clickable = true; }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Focusable = FocusableInTouchMode = Clickable = true; }
        /// <summary>
        /// Out-of-range indexes are clamped to the text here, unlike Android, which throws
        /// IndexOutOfBoundsException for them.
        /// </summary>
        public void SetSelection(int index) { SelectionStart = SelectionEnd = Math.Min(Math.Max(0, index), Text.Length); }
        public void SetSelection(int start, int stop) { SelectionStart = Math.Min(Math.Max(0, start), Text.Length); SelectionEnd = Math.Min(Math.Max(0, stop), Text.Length); }
        public void SelectAll() { SelectionStart = 0; SelectionEnd = Text.Length; }
    }

    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        IListAdapter adapter;
        public IListAdapter Adapter { get => adapter; set => adapter = value; }
        public void SetAdapter<T>(T adapter) where T : IListAdapter, IFilterable { this.adapter = adapter; }
        public void SetAdapter(IListAdapter adapter) => this.adapter = adapter;
        public int Threshold { get; set; } = 2;
        public bool IsPopupShowing { get; private set; }
        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
        public virtual bool EnoughToFilter() => Text.Length >= Threshold;
        public void ShowDropDown() => IsPopupShowing = adapter != null;
        public void DismissDropDown() => IsPopupShowing = false;
        /// <summary>Runs the adapter's filter on the text and publishes the result (as the widget does after typing).</summary>
        protected virtual void PerformFiltering(ICharSequence text, int keyCode) => (adapter as IFilterable)?.Filter?.DoFilter(text);
        protected void PerformFiltering(string text, int keyCode) => PerformFiltering(new Java.Lang.String(text), keyCode);
        internal void Typed() { if (EnoughToFilter()) { PerformFiltering(new Java.Lang.String(Text), 0); ShowDropDown(); } else DismissDropDown(); }
        internal void PickItem(int position)
        {
            var item = adapter.GetItem(position);
            var f = (adapter as IFilterable)?.Filter;
            var txt = f != null ? f.ConvertResultToStringFormatted(item)?.ToString() : item?.ToString();
            Text = txt ?? "";
            DismissDropDown();
            ItemClick?.Invoke(this, new AdapterView.ItemClickEventArgs(null, null, position, adapter.GetItemId(position)));
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Clickable = true; }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Clickable = true; }
    }

    public abstract class CompoundButton : Button, ICheckable
    {
        public interface IOnCheckedChangeListener { void OnCheckedChanged(CompoundButton buttonView, bool isChecked); }
        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
        bool isChecked;
        IOnCheckedChangeListener listener;
        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) => listener = l;
        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                listener?.OnCheckedChanged(this, value);
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }
        public virtual void Toggle() => Checked = !Checked;
        public override bool PerformClick() { Toggle(); base.PerformClick(); return true; }
    }
    public interface ICheckable { bool Checked { get; set; } void Toggle(); }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CheckBox(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RadioButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override void Toggle() { if (!Checked) Checked = true; }
    }
    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        public class ScaleType : Java.Lang.Object
        {
            readonly string name; ScaleType(string name) { this.name = name; }
            public static readonly ScaleType Center = new ScaleType("Center"), CenterCrop = new ScaleType("CenterCrop"), CenterInside = new ScaleType("CenterInside"),
                FitCenter = new ScaleType("FitCenter"), FitXy = new ScaleType("FitXy"), FitStart = new ScaleType("FitStart"), FitEnd = new ScaleType("FitEnd"), Matrix = new ScaleType("Matrix");
            public override string ToString() => name;
        }
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Drawable Drawable { get; private set; }
        internal string ImageName { get; private set; }
        ScaleType scaleType = ScaleType.FitCenter;
        public void SetScaleType(ScaleType type) => scaleType = type;
        public void SetAdjustViewBounds(bool adjust) { }
        public void SetMaxHeight(int maxHeight) { }
        public virtual void SetImageResource(int resId) { Drawable = Resources.GetDrawable(resId); ImageName = Resources.GetResourceEntryName(resId); }
        public virtual void SetImageDrawable(Drawable drawable) { Drawable = drawable; ImageName = null; }
        public virtual void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(Resources, bm); ImageName = null; }
        public void SetColorFilter(Color color) { }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { }
        public void SetColorFilter(ColorFilter filter) { }
    }
    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { Clickable = true; }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; private set; }
        public ShowDividers ShowDividers { get; set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
        public void SetHorizontalGravity(GravityFlags gravity) => Gravity = gravity;
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public GravityFlags Gravity { get; set; }
            public float Weight { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void SetGravity(GravityFlags gravity) { }
        public new class LayoutParams : MarginLayoutParams
        {
            readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int>();
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public void AddRule(LayoutRules verb) => rules[verb] = -1;
            public void AddRule(LayoutRules verb, int subject) => rules[verb] = subject;
            internal int? Rule(LayoutRules verb) => rules.TryGetValue(verb, out var s) ? s : (int?)null;
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = Orientation.Vertical; }
        public bool StretchAllColumns { get; set; }
        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams() : base(MatchParent, WrapContent) { }
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height, weight) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }
    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { Orientation = Orientation.Horizontal; }
        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = Orientation.Horizontal; }
        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams() : base(WrapContent, WrapContent) { }
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height, weight) { }
            public LayoutParams(int column) : base(WrapContent, WrapContent) { Column = column; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public int Column { get; set; }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr) { }
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool FillViewport { get; set; }
        public int ScrollY { get; private set; }
        public int ScrollX { get; private set; }
        /// <summary>
        /// Going down sets ScrollY to int.MaxValue, not to the end of the content as on Android.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) { ScrollY = direction == FocusSearchDirection.Up ? 0 : int.MaxValue; return true; }
        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
    }
    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// FullScroll and ScrollTo change nothing here, unlike Android's HorizontalScrollView,
        /// which scrolls.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
        public void ScrollTo(int x, int y) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        int progress;
        public int Max { get; set; } = 100;
        public int Min { get; set; }
        /// <summary>
        /// The setter reports fromUser as true, unlike Android, where setProgress tells a SeekBar
        /// listener false.
        /// </summary>
        public virtual int Progress { get => progress; set => SetProgress(value, true); }
        public bool Indeterminate { get; set; }
        public ColorStateList IndeterminateTintList { get; set; }
        public PorterDuff.Mode IndeterminateTintMode { get; set; }
        internal virtual void SetProgress(int value, bool fromUser) => progress = Math.Max(Min, Math.Min(Max, value));
        public void IncrementProgressBy(int diff) => Progress += diff;
        public void SetIndeterminateDrawable(Drawable d) { }
    }
    public class SeekBar : ProgressBar
    {
        public interface IOnSeekBarChangeListener
        {
            void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);
            void OnStartTrackingTouch(SeekBar seekBar);
            void OnStopTrackingTouch(SeekBar seekBar);
        }
        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; } public int Progress { get; } public bool FromUser { get; }
        }
        IOnSeekBarChangeListener listener;
        public SeekBar(Context context) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l) => listener = l;
        internal override void SetProgress(int value, bool fromUser)
        {
            int old = Progress;
            base.SetProgress(value, fromUser);
            if (old == Progress) return;
            listener?.OnProgressChanged(this, Progress, fromUser);
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));
        }
        /// <summary>A drag by the user, as the console's "type N VALUE" makes it.</summary>
        internal void UserSet(int value) { listener?.OnStartTrackingTouch(this); SetProgress(value, true); listener?.OnStopTrackingTouch(this); }
    }

    /// <summary>Shows the time in Format24Hour (the device's clock runs 24 hours); it ticks when the console draws the screen.</summary>
    public class TextClock : TextView
    {
        public TextClock(Context context) : base(context) { Tick(); }
        public TextClock(Context context, IAttributeSet attrs) : base(context, attrs) { Tick(); }
        public string Format12Hour { get; set; }
        public string Format24Hour { get; set; }
        internal void Tick() => Text = DateTime.Now.ToString(Format24Hour ?? "H:mm");
    }
    public class DigitalClock : TextView
    {
        public DigitalClock(Context context) : base(context) { }
        public DigitalClock(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
    public class DatePicker : FrameLayout { public DatePicker(Context context) : base(context) { } }
    public class TimePicker : FrameLayout { public TimePicker(Context context) : base(context) { } }
    public class PopupWindow : Java.Lang.Object
    {
        public PopupWindow() { }
        public PopupWindow(View contentView, int width, int height) { ContentView = contentView; }
        public View ContentView { get; set; }
        public bool IsShowing { get; private set; }
        public void Dismiss() => IsShowing = false;
    }

    /// <summary>A short message; the console shows it once, then it is gone.</summary>
    public class Toast : Java.Lang.Object
    {
        public Toast(Context context) { }
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public View View { get; set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };
        public static Toast MakeText(Context context, ICharSequence text, ToastLength duration) => MakeText(context, text?.ToString(), duration);
        /// <summary>
        /// Gives an empty text, unlike Android, which loads the string resource.
        /// </summary>
        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, "", duration);
        public void SetText(string text) => Text = text;
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        public void Show() => HostConsole.ShowToast(this);
        public void Cancel() => HostConsole.CancelToast(this);
    }

    // ---- adapters ----
    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        bool IsEmpty { get; }
        void RegisterDataSetObserver(Android.Database.DataSetObserver observer);
        void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
    }
    public interface IListAdapter : IAdapter { bool IsEnabled(int position); }
    public interface ISpinnerAdapter : IAdapter { View GetDropDownView(int position, View convertView, ViewGroup parent); }
    public interface IFilterable { Filter Filter { get; } }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        readonly List<Android.Database.DataSetObserver> observers = new List<Android.Database.DataSetObserver>();
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) { }
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual bool IsEnabled(int position) => true;
        public virtual bool IsEmpty => Count == 0;
        public void RegisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Add(observer);
        public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Remove(observer);
        public virtual void NotifyDataSetChanged() { foreach (var o in observers.ToArray()) o.OnChanged(); }
        public virtual void NotifyDataSetInvalidated() { foreach (var o in observers.ToArray()) o.OnInvalidated(); }
    }

    /// <summary>An adapter of .NET objects; GetItem wraps an item that is no Java object.</summary>
    public abstract class BaseAdapter<T> : BaseAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => JavaHolder.Wrap(this[position]);
    }

    /// <summary>Holds a .NET object where the API wants a Java object.</summary>
    public sealed class JavaHolder : Java.Lang.Object
    {
        public JavaHolder(object instance) { Instance = instance; }
        public object Instance { get; }
        internal static Java.Lang.Object Wrap(object o) => o == null ? null : o as Java.Lang.Object ?? (o is string s ? new Java.Lang.String(s) : new JavaHolder(o));
        public override string ToString() => Instance?.ToString();
        public override bool Equals(object obj) => obj is JavaHolder h ? Equals(h.Instance, Instance) : Equals(obj, Instance);
        public override int GetHashCode() => Instance?.GetHashCode() ?? 0;
    }

    public class ArrayAdapter : BaseAdapter, IFilterable
    {
        protected readonly List<object> items;
        readonly Context context;
        readonly int resource, textViewResourceId;
        int dropDownResource;
        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : this(context, resource, textViewResourceId, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, System.Collections.IList objects) : this(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, System.Collections.IList objects)
        { this.context = context; this.resource = dropDownResource = resource; this.textViewResourceId = textViewResourceId; items = objects.Cast<object>().ToList(); }
        public Context Context => context;
        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => JavaHolder.Wrap(items[position]);
        public override long GetItemId(int position) => position;
        public void SetDropDownViewResource(int resource) => dropDownResource = resource;
        public void Add(Java.Lang.Object item) { items.Add(item is JavaHolder h ? h.Instance : item); NotifyDataSetChanged(); }
        public void Clear() { items.Clear(); NotifyDataSetChanged(); }
        public void Remove(Java.Lang.Object item) { items.Remove(item is JavaHolder h ? h.Instance : item); NotifyDataSetChanged(); }
        /// <summary>
        /// Falls back to the first item with the same ToString when no item is equal, while
        /// Android's getPosition uses equals alone and gives -1.
        /// </summary>
        public int GetPosition(Java.Lang.Object item) { var i = items.FindIndex(x => Equals(x, item is JavaHolder h ? h.Instance : item)); return i >= 0 ? i : items.FindIndex(x => x?.ToString() == item?.ToString()); }
        /// <summary>
        /// No filter, unlike Android's ArrayAdapter, which filters by prefix, so an
        /// AutoCompleteTextView on a plain ArrayAdapter never narrows its list.
        /// </summary>
        public virtual Filter Filter => null;
        public override View GetView(int position, View convertView, ViewGroup parent) => Row(position, convertView, parent, resource);
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => Row(position, convertView, parent, dropDownResource);
        View Row(int position, View convertView, ViewGroup parent, int res)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(res, parent, false);
            var tv = textViewResourceId != 0 ? view.FindViewById<TextView>(textViewResourceId) : view as TextView ?? HostConsole.Flatten(view).OfType<TextView>().FirstOrDefault();
            if (tv != null) tv.Text = items[position]?.ToString();
            return view;
        }
    }
    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, (System.Collections.IList)objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, (System.Collections.IList)objects.ToList()) { }
        public new T GetItem(int position) => (T)items[position];
        public void Add(T item) { items.Add(item); NotifyDataSetChanged(); }
        public void Remove(T item) { items.Remove(item); NotifyDataSetChanged(); }
        public void Insert(T item, int index) { items.Insert(index, item); NotifyDataSetChanged(); }
        public int GetPosition(T item) => items.IndexOf(item);
    }

    public abstract class Filter : Java.Lang.Object
    {
        public class FilterResults : Java.Lang.Object
        {
            public FilterResults() { }
            public int Count { get; set; }
            public Java.Lang.Object Values { get; set; }
        }
        protected Filter() { }
        protected abstract FilterResults PerformFiltering(ICharSequence constraint);
        protected abstract void PublishResults(ICharSequence constraint, FilterResults results);
        public virtual ICharSequence ConvertResultToStringFormatted(Java.Lang.Object resultValue) => resultValue == null ? new Java.Lang.String("") : new Java.Lang.String(resultValue.ToString());
        public void InvokeFilter(ICharSequence constraint) => DoFilter(constraint);
        public void InvokeFilter(string constraint) => DoFilter(new Java.Lang.String(constraint));
        /// <summary>Filters on a worker thread and publishes on the UI thread, as Android's Filter does.</summary>
        internal void DoFilter(ICharSequence constraint)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                var r = PerformFiltering(constraint);
                Looper.MainLooper.Enqueue(() => PublishResults(constraint, r), 0);
            });
        }
    }

    public class AdapterView : ViewGroup
    {
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
        }
        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; } public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
        }
        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
        }
        public class NothingSelectedEventArgs : EventArgs { public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; } public AdapterView Parent { get; } }
        public interface IOnItemSelectedListener
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);
            void OnNothingSelected(AdapterView parent);
        }
        public interface IOnItemClickListener { void OnItemClick(AdapterView parent, View view, int position, long id); }
        public class AdapterContextMenuInfo : Java.Lang.Object, IContextMenuContextMenuInfo
        {
            public AdapterContextMenuInfo(View targetView, int position, long id) { TargetView = targetView; Position = position; Id = id; }
            public View TargetView { get; } public int Position { get; } public long Id { get; }
        }

        int selected = -1;
        public AdapterView(Context context) : base(context) { }
        public AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal IAdapter RawAdapter;
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;
        public IOnItemSelectedListener OnItemSelectedListener { get; set; }
        public IOnItemClickListener OnItemClickListener { get; set; }
        public int SelectedItemPosition => selected;
        public long SelectedItemId => selected >= 0 && RawAdapter != null && selected < RawAdapter.Count ? RawAdapter.GetItemId(selected) : long.MinValue;
        public Java.Lang.Object SelectedItem => selected >= 0 && RawAdapter != null && selected < RawAdapter.Count ? RawAdapter.GetItem(selected) : null;
        public virtual View SelectedView => selected >= 0 && RawAdapter != null && selected < RawAdapter.Count ? RawAdapter.GetView(selected, null, this) : null;
        public int Count => RawAdapter?.Count ?? 0;
        /// <summary>
        /// Every row counts as visible here, while Android gives the last row on screen.
        /// </summary>
        public int LastVisiblePosition => Count - 1;

        public virtual void SetSelection(int position)
        {
            if (RawAdapter != null && position >= RawAdapter.Count) return;
            bool changed = selected != position;
            selected = position;
            if (changed) FireSelected();
        }
        internal void FireSelected()
        {
            if (selected < 0) { OnItemSelectedListener?.OnNothingSelected(this); NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this)); return; }
            var v = SelectedView; long id = SelectedItemId;
            OnItemSelectedListener?.OnItemSelected(this, v, selected, id);
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, v, selected, id));
        }
        internal void SetSelectedQuiet(int position) => selected = position;
        public bool PerformItemClick(View view, int position, long id)
        {
            bool any = OnItemClickListener != null || ItemClick != null;
            // as AbsListView.performItemClick checks the row of a single-choice list
            if (this is AbsListView l && l.ChoiceMode == ChoiceMode.Single) SetSelectedQuiet(position);
            OnItemClickListener?.OnItemClick(this, view, position, id);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return any;
        }
        internal bool PerformItemLongClick(View view, int position, long id)
        {
            if (ItemLongClick == null) return false;
            var a = new ItemLongClickEventArgs(true, this, view, position, id);
            ItemLongClick(this, a);
            return a.Handled;
        }
    }

    public class AbsListView : AdapterView
    {
        public class ScrollStateChangedEventArgs : EventArgs
        {
            public ScrollStateChangedEventArgs(AbsListView view, ScrollState scrollState) { View = view; ScrollState = scrollState; }
            public AbsListView View { get; } public ScrollState ScrollState { get; }
        }
        public new class LayoutParams : ViewGroup.LayoutParams { public LayoutParams(int width, int height) : base(width, height) { } }
        public AbsListView(Context context) : base(context) { }
        public AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public bool ScrollingCacheEnabled { get; set; }
        public ChoiceMode ChoiceMode { get; set; }
        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;
        internal void RaiseScrollStateChanged(ScrollState s) => ScrollStateChanged?.Invoke(this, new ScrollStateChangedEventArgs(this, s));
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public IListAdapter Adapter { get => RawAdapter as IListAdapter; set { RawAdapter = value; SetSelectedQuiet(-1); } }
        public Drawable Divider { get; set; }
        public int DividerHeight { get; set; }
        /// <summary>Scrolls the row into view; it does not pick it.</summary>
        public override void SetSelection(int position) => SetSelectedQuiet(position);
    }

    public abstract class AbsSpinner : AdapterView
    {
        protected AbsSpinner(Context context) : base(context) { }
        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsSpinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AbsSpinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ISpinnerAdapter Adapter
        {
            get => RawAdapter as ISpinnerAdapter;
            set
            {
                RawAdapter = value;
                SetSelectedQuiet(value != null && value.Count > 0 ? 0 : -1);
                // as on Android, a first selection event follows the next layout
                if (value != null && value.Count > 0) Looper.MainLooper.Enqueue(FireSelected, 0);
            }
        }
        public override void SetSelection(int position) => base.SetSelection(position);
        public virtual void SetSelection(int position, bool animate) => SetSelection(position);
    }
    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public Spinner(Context context, SpinnerMode mode) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr, SpinnerMode mode) : base(context, attrs, defStyleAttr) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes, SpinnerMode mode) : base(context, attrs, defStyleAttr) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes, SpinnerMode mode, Resources.Theme popupTheme) : base(context, attrs, defStyleAttr) { }
        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
