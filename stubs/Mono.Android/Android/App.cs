// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.App.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    /// <summary>
    /// Imitates the Android.App types on a console host: activities, dialogs, fragments, pending
    /// intents and alarms call into HostConsole instead of the Android system, and the host drives
    /// each activity's lifecycle through the internal Perform methods.
    /// </summary>
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }
    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }
    public enum DialogFragmentStyle { Normal = 0, NoTitle = 1, NoFrame = 2, NoInput = 3 }
    [Flags] public enum ActionBarDisplayOptions { UseLogo = 1, ShowHome = 2, HomeAsUp = 4, ShowTitle = 8, ShowCustom = 16 }
    [Flags] public enum PendingIntentFlags { OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728, Immutable = 67108864, Mutable = 33554432 }
    public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public bool Exported { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
    }

    /// <summary>The app object: created once by the host before the first activity.</summary>
    public class Application : ContextWrapper
    {
        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
        internal readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

        public Application() { }
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public static Context Context => HostConsole.Application;
        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Add(callback); }
        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Remove(callback); }
        internal void Each(Action<IActivityLifecycleCallbacks> a) { IActivityLifecycleCallbacks[] cs; lock (callbacks) cs = callbacks.ToArray(); foreach (var c in cs) a(c); }
    }

    /// <summary>A screen. The host drives its lifecycle in Android's order (see HostConsole).</summary>
    public class Activity : ContextThemeWrapper
    {
        internal Window window;
        internal Intent intent;
        internal bool finishing, destroyed, created;
        internal Activity caller;
        internal int requestCode = -1;
        internal Result resultCode = Result.Canceled;
        internal Intent resultData;
        internal Menu optionsMenu;
        internal bool menuInvalid = true;
        internal readonly List<Dialog> dialogs = new List<Dialog>();
        string title;
        FragmentManager fragmentManager;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) { }

        public Intent Intent { get => intent; set => intent = value; }
        public Window Window => window ??= new Window(this);
        public Application Application => HostConsole.Application;
        public bool IsFinishing => finishing;
        public bool IsTaskRoot => HostConsole.IsTaskRoot(this);
        public View CurrentFocus => Window.CurrentFocus;
        public string Title { get => title ?? HostConsole.LabelOf(GetType()); set => title = value; }
        public Java.Lang.ICharSequence TitleFormatted { get => new Java.Lang.String(Title); set => Title = value?.ToString(); }
        /// <summary>
        /// The resource id is ignored and the title stays unchanged; on Android this sets the title
        /// from the string resource.
        /// </summary>
        public void SetTitle(int titleId) { }
        public IWindowManager WindowManager => WindowManagerImpl.Instance;
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public MenuInflater MenuInflater => new MenuInflater(this);
        public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
        public Android.Media.Stream VolumeControlStream { get; set; }
        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);
        public virtual ActionBar ActionBar { get; } = new ActionBar();
        public Activity Parent => null;

        public T FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);
        public View FindViewById(int id) => Window.FindViewById(id);
        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));
        public virtual void SetContentView(View view) => Window.SetContentView(view);
        public virtual void SetContentView(View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; Window.SetContentView(view); }

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread) action(); else Looper.MainLooper.Enqueue(action, 0);
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => HostConsole.StartActivity(this, intent, requestCode);
        public virtual void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);
        public void SetResult(Result resultCode) { this.resultCode = resultCode; resultData = null; }
        public void SetResult(Result resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
        public virtual void Finish() => HostConsole.Finish(this);
        public virtual void FinishAffinity() => HostConsole.FinishAffinity(this);
        public bool MoveTaskToBack(bool nonRoot) => HostConsole.MoveTaskToBack(this);
        /// <summary>
        /// Does nothing here; Android plays the given enter and exit animations.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
        public void InvalidateOptionsMenu() => menuInvalid = true;
        public void RegisterForContextMenu(View view) => HostConsole.RegisterForContextMenu(view);
        /// <summary>
        /// Every permission is reported as granted, on the main looper and without asking; Android
        /// shows a prompt and can report denials.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) =>
            Looper.MainLooper.Enqueue(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()), 0);
        public virtual void Recreate() => HostConsole.Recreate(this);

        // as on Android, the application's lifecycle callbacks are called from the base methods
        protected virtual void OnCreate(Bundle savedInstanceState) { created = true; Application?.Each(c => c.OnActivityCreated(this, savedInstanceState)); }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() => Application?.Each(c => c.OnActivityStarted(this));
        protected virtual void OnRestart() { }
        protected virtual void OnResume() => Application?.Each(c => c.OnActivityResumed(this));
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() => Application?.Each(c => c.OnActivityPaused(this));
        protected virtual void OnStop() => Application?.Each(c => c.OnActivityStopped(this));
        protected virtual void OnDestroy() => Application?.Each(c => c.OnActivityDestroyed(this));
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnUserInteraction() { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual bool OnMenuOpened(int featureId, IMenu menu) => true;
        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
        public virtual bool OnContextItemSelected(IMenuItem item) => false;
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
        public virtual bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back) { OnBackPressed(); return true; }
            if (keyCode == Keycode.Menu) { HostConsole.OpenOptionsMenu(this); return true; }
            return false;
        }
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public void OpenOptionsMenu() => HostConsole.OpenOptionsMenu(this);

        /// <summary>Keys go to the focused view, then to the activity.</summary>
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            if (e.Action == KeyEventActions.Down) OnUserInteraction();
            var focus = CurrentFocus;
            if (focus != null && focus.DispatchKeyEvent(e)) return true;
            if (focus == null && Window.DecorView.DispatchKeyEvent(e)) return true;
            return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
        }
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down) OnUserInteraction();
            return OnTouchEvent(e);
        }

        // lifecycle steps, called by the host
        internal void PerformCreate(Bundle state) { OnCreate(state); OnPostCreate(state); }
        internal void PerformStart() => OnStart();
        internal void PerformRestart() => OnRestart();
        internal void PerformResume() { OnResume(); OnPostResume(); }
        internal void PerformPause() => OnPause();
        internal void PerformStop() => OnStop();
        internal void PerformDestroy() { destroyed = true; OnDestroy(); }
        internal void PerformNewIntent(Intent i) => OnNewIntent(i);
        internal void PerformActivityResult(int code, Result result, Intent data) => OnActivityResult(code, result, data);
    }

    public class ActionBar : Java.Lang.Object
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public bool IsShowing { get; private set; } = true;
        public ActionBarDisplayOptions DisplayOptions { get; set; }
        public View CustomView { get; set; }
        public Context ThemedContext => HostConsole.FrontActivity ?? (Context)HostConsole.Application;
        public void SetCustomView(View view) => CustomView = view;
        public void SetCustomView(int resId) => CustomView = LayoutInflater.From(ThemedContext).Inflate(resId, null);
        /// <summary>
        /// These setters ignore their arguments in this stub, while on Android they change how the
        /// action bar looks.
        /// </summary>
        public void SetDisplayHomeAsUpEnabled(bool v) { }
        public void SetDisplayShowHomeEnabled(bool v) { }
        public void SetDisplayShowCustomEnabled(bool v) { }
        public void SetHomeButtonEnabled(bool v) { }
        public void SetBackgroundDrawable(Drawable d) { }
        public void SetIcon(int resId) { }
        public void SetLogo(int resId) { }
        public void Show() => IsShowing = true;
        public void Hide() => IsShowing = false;
    }

    /// <summary>A dialog window; the console shows it while it is open and lets a user answer it.</summary>
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        readonly Context context;
        Window window;
        IDialogInterfaceOnDismissListener dismissListener;
        IDialogInterfaceOnCancelListener cancelListener;
        IDialogInterfaceOnKeyListener keyListener;
        internal bool cancelable = true, cancelOnTouchOutside = true;
        internal string title;

        public Dialog(Context context) { this.context = context; }
        /// <summary>
        /// The theme id is ignored here; Android styles the dialog with it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) { }

        public Context Context => context;
        public Window Window => window ??= new Window(context);
        public bool IsShowing { get; private set; }
        public View CurrentFocus => Window.CurrentFocus;
        public ActionBar ActionBar => null;
        internal string DialogTitle => title;

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;
        public event EventHandler<DialogKeyEventArgs> KeyPress;

        public void SetTitle(string title) => this.title = title;
        /// <summary>
        /// The resource id is ignored and the title stays unchanged; on Android this sets the title
        /// from the string resource.
        /// </summary>
        public void SetTitle(int titleId) { }
        public void SetCancelable(bool flag) => cancelable = flag;
        public void SetContentView(View view) => Window.SetContentView(view);
        public void SetContentView(int layoutResID) => Window.SetContentView(LayoutInflater.From(context).Inflate(layoutResID, null));
        public T FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);
        public View FindViewById(int id) => Window.FindViewById(id);
        public void SetOnDismissListener(IDialogInterfaceOnDismissListener l) => dismissListener = l;
        public void SetOnCancelListener(IDialogInterfaceOnCancelListener l) => cancelListener = l;
        public void SetOnKeyListener(IDialogInterfaceOnKeyListener l) => keyListener = l;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }
        bool createdOnce;
        public virtual void Show()
        {
            if (IsShowing) return;
            if (!createdOnce) { createdOnce = true; OnCreate(null); }
            OnStart();
            IsShowing = true;
            HostConsole.DialogShown(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }
        public virtual void Hide() { IsShowing = false; HostConsole.DialogHidden(this); }
        public virtual void Dismiss()
        {
            bool was = IsShowing;
            IsShowing = false;
            HostConsole.DialogHidden(this);
            if (!was) return;
            OnStop();
            dismissListener?.OnDismiss(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }
        public virtual void Cancel()
        {
            cancelListener?.OnCancel(this);
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
        public virtual bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && cancelable) { OnBackPressed(); return true; }
            return false;
        }
        public virtual void OnBackPressed() { if (cancelable) Cancel(); }

        /// <summary>Keys go to the focused view, the key listener, then the dialog.</summary>
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            var focus = CurrentFocus;
            if (focus != null && focus.DispatchKeyEvent(e)) return true;
            if (keyListener != null && keyListener.OnKey(this, e.KeyCode, e)) return true;
            if (KeyPress != null) { var a = new DialogKeyEventArgs(true, e.KeyCode, e); KeyPress(this, a); if (a.Handled) return true; }
            return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
        }
    }

    public class AlertDialog : Dialog
    {
        internal string message;
        internal View view;
        internal Drawable icon;
        internal readonly Dictionary<int, (string Text, Action<int> OnClick)> buttons = new Dictionary<int, (string, Action<int>)>();
        internal string[] items;
        internal bool[] checkedItems;
        internal Action<int, bool> multiChoice;
        internal Action<int> itemClick;
        readonly Dictionary<int, Button> buttonViews = new Dictionary<int, Button>();

        protected internal AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context) { }

        internal string Message => message;
        internal View ContentView => view;
        TextView titleView, messageView;
        public void SetMessage(string message) { this.message = message; if (messageView != null) { messageView.Text = message; messageView.Visibility = message == null ? ViewStates.Gone : ViewStates.Visible; } }
        public void SetMessage(Java.Lang.ICharSequence message) => SetMessage(message?.ToString());
        public new void SetTitle(string title) { base.SetTitle(title); if (titleView != null) { titleView.Text = title; titleView.Visibility = title == null ? ViewStates.Gone : ViewStates.Visible; } }

        /// <summary>Builds the dialog's window as Android's alert layout does: title, message, custom view, items, buttons.</summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            var root = new LinearLayout(Context) { Orientation = Android.Widget.Orientation.Vertical };
            root.AddView(titleView = new TextView(Context) { Id = Android.Resource.Id.alertTitle, Text = title, Visibility = title == null ? ViewStates.Gone : ViewStates.Visible });
            root.AddView(messageView = new TextView(Context) { Id = Android.Resource.Id.Message, Text = message, Visibility = message == null ? ViewStates.Gone : ViewStates.Visible });
            if (view != null) { (view.Parent as ViewGroup)?.RemoveView(view); root.AddView(view); }
            if (items != null)
            {
                var list = new ListView(Context) { Id = Android.Resource.Id.List, Adapter = new ItemsAdapter(this) };
                list.ItemClick += (s, e) => PickItem(e.Position);
                root.AddView(list);
            }
            var bar = new LinearLayout(Context) { Orientation = Android.Widget.Orientation.Horizontal };
            foreach (var w in new[] { DialogButtonType.Neutral, DialogButtonType.Negative, DialogButtonType.Positive })
                if (GetButton((int)w) is Button b) { b.Id = w == DialogButtonType.Positive ? Android.Resource.Id.button1 : w == DialogButtonType.Negative ? Android.Resource.Id.button2 : Android.Resource.Id.button3; bar.AddView(b); }
            root.AddView(bar);
            AddExtraContent(root);
            SetContentView(root);
        }
        internal virtual void AddExtraContent(LinearLayout root) { }

        sealed class ItemsAdapter : BaseAdapter
        {
            readonly AlertDialog d;
            public ItemsAdapter(AlertDialog d) { this.d = d; }
            public override int Count => d.items.Length;
            public override Java.Lang.Object GetItem(int position) => d.items[position];
            public override long GetItemId(int position) => position;
            public override View GetView(int position, View convertView, ViewGroup parent) =>
                d.checkedItems != null ? new CheckBox(d.Context) { Text = d.items[position], Checked = d.checkedItems[position] } : (View)new TextView(d.Context) { Text = d.items[position] };
        }
        public void SetView(View view) => this.view = view;
        public void SetIcon(int resId) { }
        public void SetIcon(Drawable icon) => this.icon = icon;
        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler) =>
            buttons[whichButton] = (text, w => handler?.Invoke(this, new DialogClickEventArgs(w)));
        public void SetButton(DialogButtonType whichButton, string text, EventHandler<DialogClickEventArgs> handler) => SetButton((int)whichButton, text, handler);

        /// <summary>The dialog's button as a view; tapping it runs its handler and closes the dialog.</summary>
        public Button GetButton(int whichButton)
        {
            if (!buttons.TryGetValue(whichButton, out var b)) return null;
            if (!buttonViews.TryGetValue(whichButton, out var v))
            {
                buttonViews[whichButton] = v = new Button(Context) { Text = b.Text };
                v.SetOnClickListener(new ButtonListener(this, whichButton));
            }
            return v;
        }
        sealed class ButtonListener : Java.Lang.Object, View.IOnClickListener
        {
            readonly AlertDialog dialog; readonly int which;
            public ButtonListener(AlertDialog dialog, int which) { this.dialog = dialog; this.which = which; }
            public void OnClick(View v) => dialog.PressButton(which);
        }
        /// <summary>A press as the console makes it: through the button view, whose listener the app may have replaced.</summary>
        internal void Press(int which) { var v = GetButton(which); if (v != null) v.PerformClick(); }
        internal string ButtonText(int which) => buttons[which].Text;
        internal IReadOnlyList<string> Items => items;

        /// <summary>What a press on one of the dialog's buttons does: its handler, then the dialog closes.</summary>
        internal void PressButton(int which)
        {
            if (!buttons.TryGetValue(which, out var b)) return;
            b.OnClick?.Invoke(which);
            Dismiss();
        }
        internal void PickItem(int index)
        {
            if (multiChoice != null) { checkedItems[index] = !checkedItems[index]; multiChoice(index, checkedItems[index]); return; }
            itemClick?.Invoke(index);
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly AlertDialog dialog;
            public Builder(Context context) { this.context = context; dialog = new AlertDialog(context); }
            public Builder(Context context, int themeResId) : this(context) { }
            public Context Context => context;
            public Builder SetTitle(string title) { dialog.title = title; return this; }
            /// <summary>
            /// The resource id is ignored here, as it is in SetIcon(int) below; on Android these
            /// set the title and icon from resources.
            /// </summary>
            public Builder SetTitle(int titleId) => this;
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            public Builder SetIcon(int resId) => this;
            public Builder SetIcon(Drawable icon) { dialog.icon = icon; return this; }
            public Builder SetView(View view) { dialog.view = view; return this; }
            public Builder SetView(int layoutResId) { dialog.view = LayoutInflater.From(context).Inflate(layoutResId, null); return this; }
            public Builder SetCancelable(bool cancelable) { dialog.cancelable = cancelable; return this; }
            public Builder SetOnKeyListener(IDialogInterfaceOnKeyListener l) { dialog.SetOnKeyListener(l); return this; }
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener l) { dialog.SetOnDismissListener(l); return this; }
            public Builder SetOnCancelListener(IDialogInterfaceOnCancelListener l) { dialog.SetOnCancelListener(l); return this; }
            Builder Button(DialogButtonType which, string text, Action<int> click) { if (text == null) dialog.buttons.Remove((int)which); else dialog.buttons[(int)which] = (text, click); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, w => handler?.Invoke(dialog, new DialogClickEventArgs(w)));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, w => handler?.Invoke(dialog, new DialogClickEventArgs(w)));
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, text, w => handler?.Invoke(dialog, new DialogClickEventArgs(w)));
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Positive, text, w => l?.OnClick(dialog, w));
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Negative, text, w => l?.OnClick(dialog, w));
            public Builder SetNeutralButton(string text, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Neutral, text, w => l?.OnClick(dialog, w));
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            { dialog.items = items; dialog.itemClick = w => handler?.Invoke(dialog, new DialogClickEventArgs(w)); return this; }
            /// <summary>
            /// The checkedItem argument is ignored, and a click dismisses the dialog as a plain
            /// item list does; on Android a single-choice list shows the checked item and stays
            /// open after a click.
            /// </summary>
            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            { dialog.items = items; dialog.itemClick = w => handler?.Invoke(dialog, new DialogClickEventArgs(w)); return this; }
            public Builder SetMultiChoiceItems(string[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> handler)
            {
                dialog.items = items; dialog.checkedItems = checkedItems ?? new bool[items.Length];
                dialog.multiChoice = (w, c) => handler?.Invoke(dialog, new DialogMultiChoiceClickEventArgs(w, c));
                return this;
            }
            /// <summary>
            /// Returns the same dialog on every call; Android builds a new dialog each time Create
            /// is called.
            /// </summary>
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    /// <summary>A progress dialog: the console shows its message and progress.</summary>
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public ProgressDialog(Context context, int theme) : base(context) { }
        protected ProgressDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(null) { }
        ProgressBar bar;
        int max = 100, progress;
        bool indeterminate;
        public int Max { get => max; set { max = value; if (bar != null) bar.Max = value; } }
        public int Progress { get => progress; set { progress = value; if (bar != null) bar.Progress = value; } }
        public bool Indeterminate { get => indeterminate; set { indeterminate = value; if (bar != null) bar.Indeterminate = value; } }
        internal override void AddExtraContent(LinearLayout root) => root.AddView(bar = new ProgressBar(Context) { Max = max, Progress = progress, Indeterminate = indeterminate || Style == ProgressDialogStyle.Spinner });
        public ProgressDialogStyle Style { get; private set; }
        public void SetProgressStyle(ProgressDialogStyle style) { Style = style; if (bar != null) bar.Indeterminate = indeterminate || style == ProgressDialogStyle.Spinner; }
        /// <summary>
        /// This method and SetProgressNumberFormat ignore their arguments, while Android uses them
        /// to draw the progress bar and its number text.
        /// </summary>
        public void SetIndeterminateDrawable(Drawable d) { }
        public void SetProgressNumberFormat(string format) { }
        public void IncrementProgressBy(int diff) => Progress += diff;
        public void SetProgress(int value) => Progress = value;
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate = false, bool cancelable = false)
        {
            var d = new ProgressDialog(context) { Indeterminate = indeterminate };
            d.SetTitle(title); d.SetMessage(message); d.SetCancelable(cancelable); d.Show();
            return d;
        }
    }

    /// <summary>A date picker: the console types the date (yyyy-MM-dd) into its field and answers OK.</summary>
    public class DatePickerDialog : AlertDialog
    {
        public interface IOnDateSetListener { void OnDateSet(DatePicker view, int year, int month, int dayOfMonth); }
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            var field = new EditText(context) { Text = new DateTime(year, month + 1, dayOfMonth).ToString("yyyy-MM-dd") };
            view = field;
            SetButton(DialogButtonType.Positive, "OK", (s, e) =>
            {
                // Passes null for the picker view; Android passes the dialog's DatePicker.
                if (DateTime.TryParseExact(field.Text, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out var d)) listener?.OnDateSet(null, d.Year, d.Month - 1, d.Day);
            });
            SetButton(DialogButtonType.Negative, Android.Content.Res.Resources.CancelText, null);
        }
    }
    /// <summary>A time picker: the console types the time (HH:mm) into its field and answers OK.</summary>
    public class TimePickerDialog : AlertDialog
    {
        public interface IOnTimeSetListener { void OnTimeSet(TimePicker view, int hourOfDay, int minute); }
        /// <summary>
        /// is24HourView is ignored, so the field always shows 24-hour HH:mm, while Android uses the
        /// flag to pick the clock format.
        /// </summary>
        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            var field = new EditText(context) { Text = hourOfDay.ToString("00") + ":" + minute.ToString("00") };
            view = field;
            SetButton(DialogButtonType.Positive, "OK", (s, e) =>
            {
                // Passes null for the picker view; Android passes the dialog's TimePicker.
                if (TimeSpan.TryParseExact(field.Text, "hh\\:mm", null, out var t)) listener?.OnTimeSet(null, t.Hours, t.Minutes);
            });
            SetButton(DialogButtonType.Negative, Android.Content.Res.Resources.CancelText, null);
        }
    }

    public class Fragment : Java.Lang.Object
    {
        internal Activity activity;
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) { }
        public Activity Activity => activity;
        public Bundle Arguments { get; set; }
        public Context Context => activity;
        public bool IsAdded => activity != null;
        public bool IsVisible => IsAdded && View != null && View.IsShown && InWindow;
        internal virtual bool InWindow => View.Parent != null;
        public View View { get; internal set; }
        public Resources Resources => Resources.Instance;
        public FragmentManager FragmentManager => activity?.FragmentManager;
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroy() { }
        public virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
        public void StartActivity(Intent intent) => activity.StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => activity.StartActivityForResult(intent, requestCode);
        internal virtual void Attach(Activity a, ViewGroup container)
        {
            activity = a;
            OnCreate(null);
            View = OnCreateView(LayoutInflater.From(a), container, null);
            if (View != null) { container?.AddView(View); OnViewCreated(View, null); }
            OnActivityCreated(null);
            OnStart();
            OnResume();
        }
        internal virtual void Detach(ViewGroup container)
        {
            OnPause(); OnStop();
            if (View != null) container?.RemoveView(View);
            OnDestroy();
        }
    }

    public class DialogFragment : Fragment, IDialogInterfaceOnDismissListener
    {
        public Dialog Dialog { get; private set; }
        public bool Cancelable { get; set; } = true;
        internal override bool InWindow => Dialog?.IsShowing == true;
        /// <summary>
        /// Style and theme are ignored here; Android applies them to the dialog it creates.
        /// </summary>
        public void SetStyle(DialogFragmentStyle style, int theme) { }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        public virtual void OnDismiss(IDialogInterface dialog) { }
        /// <summary>
        /// The tag is ignored and the manager does not record the fragment; on Android the fragment
        /// is added through a transaction under that tag, so it can be found by that tag later.
        /// </summary>
        public virtual void Show(FragmentManager manager, string tag)
        {
            activity = manager.activity;
            OnCreate(null);
            Dialog = OnCreateDialog(null);
            var v = OnCreateView(LayoutInflater.From(activity), null, null);
            if (v != null) { View = v; Dialog.SetContentView(v); }
            Dialog.SetCancelable(Cancelable);
            Dialog.SetOnDismissListener(this);
            Dialog.Show();
            OnStart(); OnResume();
        }
        public int Show(FragmentTransaction transaction, string tag) { Show(transaction.manager, tag); return 0; }
        public virtual void Dismiss() => Dialog?.Dismiss();
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity activity;
        internal readonly Dictionary<int, Fragment> byContainer = new Dictionary<int, Fragment>();
        internal FragmentManager(Activity activity) { this.activity = activity; }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        /// <summary>
        /// Always returns true without running anything, because Commit has already run its
        /// operations; Android returns whether any pending transactions were run.
        /// </summary>
        public bool ExecutePendingTransactions() => true;
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        internal readonly FragmentManager manager;
        readonly List<Action> ops = new List<Action>();
        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() =>
            {
                var container = manager.activity.FindViewById<ViewGroup>(containerViewId);
                if (manager.byContainer.TryGetValue(containerViewId, out var old)) old.Detach(container);
                manager.byContainer[containerViewId] = fragment;
                fragment.Attach(manager.activity, container);
            });
            return this;
        }
        /// <summary>
        /// Replaces any fragment already in the container; on Android Add keeps existing fragments
        /// and places the new one beside them.
        /// </summary>
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        /// <summary>
        /// Runs the operations at once and returns 0; Android schedules a commit to run later and
        /// returns a negative number unless the transaction was added to the back stack.
        /// </summary>
        public int Commit() { foreach (var op in ops) op(); ops.Clear(); return 0; }
    }

    public class PendingIntent : Java.Lang.Object
    {
        internal Intent Intent { get; private set; }
        internal bool IsBroadcast { get; private set; }
        /// <summary>
        /// requestCode and flags are ignored, and every call gives a new object; Android returns a
        /// matching existing PendingIntent and applies the flags.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { Intent = intent };
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { Intent = intent, IsBroadcast = true };
        internal void Send()
        {
            if (IsBroadcast) HostConsole.SendBroadcast(Intent);
            else HostConsole.StartActivity(null, new Intent(Intent).AddFlags(ActivityFlags.NewTask), -1);
        }
    }

    /// <summary>Alarms fire their PendingIntent at the given wall-clock time while the host runs.</summary>
    public class AlarmManager : Java.Lang.Object
    {
        internal static readonly AlarmManager Instance = new AlarmManager();
        readonly Dictionary<PendingIntent, System.Threading.Timer> timers = new Dictionary<PendingIntent, System.Threading.Timer>();
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            Cancel(operation);
            long due = type == AlarmType.Rtc || type == AlarmType.RtcWakeup ? triggerAtMillis - Java.Lang.JavaSystem.CurrentTimeMillis() : triggerAtMillis - SystemClock.ElapsedRealtime();
            lock (timers) timers[operation] = new System.Threading.Timer(_ => { Cancel(operation); Looper.MainLooper.Enqueue(operation.Send, 0); }, null, Math.Max(0, due), System.Threading.Timeout.Infinite);
        }
        public void Cancel(PendingIntent operation)
        {
            // Matches alarms by the same object or by equal component and action; Android's intent
            // matching also compares data, type and categories.
            lock (timers) foreach (var k in timers.Keys.Where(k => k == operation || k.Intent?.Component == operation.Intent?.Component && k.Intent?.Action == operation.Intent?.Action).ToList()) { timers[k].Dispose(); timers.Remove(k); }
        }
    }

    public class ActivityManager : Java.Lang.Object
    {
        internal static readonly ActivityManager Instance = new ActivityManager();
        public class MemoryInfo : Java.Lang.Object
        {
            public long TotalMem { get; internal set; }
            public long AvailMem { get; internal set; }
            public long Threshold { get; internal set; }
        }
        public class RunningAppProcessInfo : Java.Lang.Object
        {
            public string ProcessName { get; internal set; }
            public int Pid { get; internal set; }
            public Importance Importance { get; internal set; }
        }
        public enum Importance { Foreground = 100, Background = 400 }
        /// <summary>
        /// The figures come from this process's own memory, not the device's, and Threshold is
        /// never set; Android reports memory for the whole device.
        /// </summary>
        public void GetMemoryInfo(MemoryInfo outInfo)
        {
            var p = System.Diagnostics.Process.GetCurrentProcess();
            outInfo.TotalMem = Math.Max(p.WorkingSet64, GC.GetTotalMemory(false));
            outInfo.AvailMem = Math.Max(0, outInfo.TotalMem - GC.GetTotalMemory(false));
        }
        public IList<RunningAppProcessInfo> RunningAppProcesses =>
            new List<RunningAppProcessInfo> { new RunningAppProcessInfo { ProcessName = HostConsole.Manifest.PackageName, Pid = System.Diagnostics.Process.GetCurrentProcess().Id, Importance = Importance.Foreground } };
    }

    public class Service : ContextWrapper
    {
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
    }
}

namespace Android.App.Admin
{
    public class DevicePolicyManager : Java.Lang.Object { }
}

namespace Java.Text
{
    public class NumberFormat : Java.Lang.Object { }
}
