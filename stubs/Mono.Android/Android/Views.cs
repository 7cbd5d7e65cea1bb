// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.Views (+ .InputMethods, .Animations).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    [Flags] public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17, Start = 0x800003, End = 0x800005, FillVertical = 112, FillHorizontal = 7, Fill = 119 }
    public enum Keycode { Unknown = 0, Back = 4, Num0 = 7, Num1, Num2, Num3, Num4, Num5, Num6, Num7, Num8, Num9, A = 29, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, DpadCenter = 23, VolumeUp = 24, VolumeDown = 25, Tab = 61, Space = 62, Enter = 66, Del = 67, Menu = 82, Escape = 111, ForwardDel = 112, F1 = 131, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, NumpadEnter = 160 }
    public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4 }
    [Flags] public enum WindowManagerFlags { KeepScreenOn = 128, Fullscreen = 1024, ForceNotFullscreen = 2048, NotFocusable = 8, Secure = 8192 }
    [Flags] public enum SoftInput { StateUnspecified = 0, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5, AdjustResize = 16, AdjustPan = 32 }
    [Flags] public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutHideNavigation = 512, LayoutFullscreen = 1024, Immersive = 2048, ImmersiveSticky = 4096 }
    [Flags] public enum StatusBarVisibility { Visible = 0, Hidden = 1 }
    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }
    public enum ScrollbarStyles { InsideOverlay = 0, InsideInset = 16777216, OutsideOverlay = 33554432, OutsideInset = 50331648 }
    public enum OverScrollMode { Always = 0, IfContentScrolls = 1, Never = 2 }
    public enum ImportantForAutofill { Auto = 0, Yes = 1, No = 2, YesExcludeDescendants = 4, NoExcludeDescendants = 8 }
    public enum LayerType { None = 0, Software = 1, Hardware = 2 }
    public enum FocusSearchDirection { Backward = 1, Forward = 2, Left = 17, Up = 33, Right = 66, Down = 130 }
    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }
    public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4 }

    public interface IViewParent { IViewParent Parent { get; } }

    /// <summary>A view that keeps its state and fires its events when the console acts on it.</summary>
    public class View : Java.Lang.Object
    {
        public interface IOnClickListener { void OnClick(View v); }
        public interface IOnLongClickListener { bool OnLongClick(View v); }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }
        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }
        public class SystemUiVisibilityChangeEventArgs : EventArgs
        {
            public SystemUiVisibilityChangeEventArgs(StatusBarVisibility visibility) { Visibility = visibility; }
            public StatusBarVisibility Visibility { get; }
        }
        public static class MeasureSpec
        {
            public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
        }

        readonly Context context;
        ViewStates visibility;
        bool enabled = true, focused;
        IOnClickListener clickListener;
        IOnLongClickListener longClickListener;
        ViewTreeObserver treeObserver;

        public View(Context context) { this.context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) { }

        public Context Context => context;
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Instance;
        public int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public IViewParent Parent { get; internal set; }
        public View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
        public virtual ViewStates Visibility { get => visibility; set => visibility = value; }
        public virtual bool Enabled { get => enabled; set => enabled = value; }
        /// <summary>
        /// A plain Android View is not focusable by default. Here every view starts focusable.
        /// </summary>
        public bool Focusable { get; set; } = true;
        public bool FocusableInTouchMode { get; set; }
        public bool Clickable { get; set; }
        public bool LongClickable { get; set; }
        public bool Selected { get; set; }
        public bool Pressed { get; set; }
        public bool Activated { get; set; }
        public bool IsFocused => focused;
        public virtual bool HasFocus => focused;
        public Drawable Background { get; set; }
        public ColorStateList BackgroundTintList { get; set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int Top { get; private set; }
        public int Bottom { get; private set; }
        public int Left { get; private set; }
        public int Right { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int MeasuredWidth { get; private set; }
        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }
        public float ScaleX { get; set; } = 1;
        public float PivotX { get; set; }
        public float PivotY { get; set; }
        public float ScaleY { get; set; } = 1;
        public float Rotation { get; set; }
        public float Alpha { get; set; } = 1;
        public TextAlignment TextAlignment { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public OverScrollMode OverScrollMode { get; set; }
        public ScrollbarStyles ScrollBarStyle { get; set; }
        public bool ScrollbarFadingEnabled { get; set; }
        public int ScrollBarFadeDuration { get; set; }
        public bool HorizontalScrollBarEnabled { get; set; }
        public ImportantForAutofill ImportantForAutofill { get; set; }
        public string ContentDescription { get; set; }
        public IBinder WindowToken => Window as IBinder ?? new Binder();
        internal object Window => RootView;
        public ViewTreeObserver ViewTreeObserver => treeObserver ??= new ViewTreeObserver();
        internal ViewTreeObserver TreeObserverIfAny => treeObserver;
        public bool IsShown { get { View v = this; while (v != null) { if (v.Visibility != ViewStates.Visible) return false; v = v.Parent as View; } return true; } }

        sealed class ClickHandlers : Java.Lang.Object, IOnClickListener
        {
            public EventHandler Handler;
            public void OnClick(View v) => Handler?.Invoke(v, EventArgs.Empty);
        }
        sealed class LongClickHandlers : Java.Lang.Object, IOnLongClickListener
        {
            public EventHandler<LongClickEventArgs> Handler;
            public bool OnLongClick(View v) { var a = new LongClickEventArgs(true); Handler?.Invoke(v, a); return a.Handled; }
        }
        /// <summary>As in Xamarin, the Click event is the view's one click listener.</summary>
        public event EventHandler Click
        {
            add { if (!(clickListener is ClickHandlers h)) clickListener = h = new ClickHandlers(); h.Handler += value; Clickable = true; }
            remove { if (clickListener is ClickHandlers h) h.Handler -= value; }
        }
        public event EventHandler<LongClickEventArgs> LongClick
        {
            add { if (!(longClickListener is LongClickHandlers h)) longClickListener = h = new LongClickHandlers(); h.Handler += value; LongClickable = true; }
            remove { if (longClickListener is LongClickHandlers h) h.Handler -= value; }
        }
        public event EventHandler<KeyEventArgs> KeyPress;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<SystemUiVisibilityChangeEventArgs> SystemUiVisibilityChange;

        public void SetOnClickListener(IOnClickListener l) { clickListener = l; Clickable = true; }

        public virtual bool PerformClick()
        {
            if (clickListener == null) return false;
            clickListener.OnClick(this);
            return true;
        }
        public virtual bool PerformLongClick() => longClickListener != null && longClickListener.OnLongClick(this);
        internal bool HasLongClick => longClickListener != null;
        internal bool HasClick => clickListener != null;

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (Touch != null) { var a = new TouchEventArgs(true, e); Touch(this, a); if (a.Handled) return true; }
            return OnTouchEvent(e);
        }
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Enabled) return Clickable || LongClickable;
            if (e.Action == MotionEventActions.Down && FocusableInTouchMode) RequestFocus();
            if (e.Action == MotionEventActions.Up && (Clickable || HasClick)) PerformClick();
            return Clickable || LongClickable || HasClick;
        }

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            if (KeyPress != null) { var a = new KeyEventArgs(true, e.KeyCode, e); KeyPress(this, a); if (a.Handled) return true; }
            return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
        }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) => false;
        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            if ((keyCode == Keycode.Enter || keyCode == Keycode.DpadCenter) && Enabled && HasClick) return PerformClick();
            return false;
        }

        public bool RequestFocus() => RequestFocus(FocusSearchDirection.Down);
        public bool RequestFocus(FocusSearchDirection direction)
        {
            if (!Focusable || !IsShown) return false;
            var root = RootView;
            var old = root.FindFocus();
            if (old == this) return true;
            if (old != null) old.SetFocused(false);
            SetFocused(true);
            return true;
        }
        public void ClearFocus() { if (focused) SetFocused(false); }
        void SetFocused(bool value)
        {
            focused = value;
            OnFocusChanged(value);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(value));
        }
        protected virtual void OnFocusChanged(bool gainFocus) { }
        public virtual View FindFocus() => focused ? this : null;

        public T FindViewById<T>(int id) where T : View => FindViewTraversal(id) as T;
        public View FindViewById(int id) => FindViewTraversal(id);
        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;
        public T FindViewWithTag<T>(Java.Lang.Object tag) where T : View => FindViewWithTagTraversal(tag) as T;
        public View FindViewWithTag(Java.Lang.Object tag) => FindViewWithTagTraversal(tag);
        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag) => Tag != null && Tag.Equals(tag) ? this : null;

        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public virtual void SetBackgroundResource(int resId) => Background = Resources.GetDrawable(resId);
        public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
        public void SetBackgroundDrawable(Drawable d) => Background = d;
        public void SetMinimumWidth(int w) => MinimumWidth = w;
        public void SetMinimumHeight(int h) => MinimumHeight = h;
        /// <summary>
        /// This does nothing in this stub. On Android it sets the view's layer type.
        /// </summary>
        public void SetLayerType(LayerType type, Paint paint) { }
        public void SetMeasuredDimension(int w, int h) { MeasuredWidth = w; MeasuredHeight = h; }
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
        public void Layout(int l, int t, int r, int b) { Left = l; Top = t; Right = r; Bottom = b; Width = r - l; Height = b - t; }
        protected virtual void OnDraw(Canvas canvas) { }
        public virtual void Draw(Canvas canvas) => OnDraw(canvas);
        /// <summary>
        /// Invalidate and RequestLayout do nothing in this stub. On Android they schedule a redraw
        /// or a new layout pass.
        /// </summary>
        public void Invalidate() { }
        public void Invalidate(int l, int t, int r, int b) { }
        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);
        public void RequestLayout() { }
        protected virtual int ComputeVerticalScrollRange() => Height;
        public void GetWindowVisibleDisplayFrame(Rect outRect) { var m = Resources.DisplayMetrics; outRect.Set(0, 0, m.WidthPixels, m.HeightPixels); }
        /// <summary>
        /// Android translates the rectangle into root coordinates and clips it to visible parents.
        /// This stub gives the view's own layout bounds, relative to its parent.
        /// </summary>
        public bool GetGlobalVisibleRect(Rect r) { r.Set(Left, Top, Right, Bottom); return IsShown; }
        public void StartAnimation(Android.Views.Animations.Animation animation) => animation?.Run();
        public bool Post(Action action) { Looper.MainLooper.Enqueue(action, 0); return true; }
        public bool PostDelayed(Action action, long delayMillis) { Looper.MainLooper.Enqueue(action, delayMillis); return true; }
    }

    /// <summary>Runs on the UI thread: after the duration the view has the end values.</summary>
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;
        float rotationBy;
        long duration = 300;
        internal ViewPropertyAnimator(View view) { this.view = view; }
        public ViewPropertyAnimator RotationBy(float value) { rotationBy += value; return this; }
        public ViewPropertyAnimator SetDuration(long duration) { this.duration = duration; return this; }
        public void Start() { float by = rotationBy; rotationBy = 0; Looper.MainLooper.Enqueue(() => view.Rotation += by, duration); }
    }

    public interface IBinder { }
    sealed class Binder : Java.Lang.Object, IBinder { }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        IViewParent IViewParent.Parent => Parent;
        public int ChildCount => children.Count;
        public bool MotionEventSplittingEnabled { get; set; }
        public DescendantFocusability DescendantFocusability { get; set; }
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public int IndexOfChild(View child) => children.IndexOf(child);
        internal IReadOnlyList<View> Children => children;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.Parent = this;
            if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
        }
        public virtual void AddView(View child, LayoutParams layoutParams) { child.LayoutParameters = layoutParams; AddView(child, -1); }
        public virtual void AddView(View child, int index, LayoutParams layoutParams) { child.LayoutParameters = layoutParams; AddView(child, index); }
        public virtual void AddView(View child, int width, int height) { child.LayoutParameters = new LayoutParams(width, height); AddView(child, -1); }
        public virtual void RemoveView(View child) { if (children.Remove(child)) child.Parent = null; }
        public virtual void RemoveAllViews() { foreach (var c in children) c.Parent = null; children.Clear(); }
        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;
        /// <summary>
        /// This does nothing in this stub. On Android it stops the parent and its ancestors from
        /// intercepting the current gesture.
        /// </summary>
        public void RequestDisallowInterceptTouchEvent(bool disallow) { }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var c in children.ToArray()) { var v = c.FindViewTraversal(id); if (v != null) return v; }
            return null;
        }
        internal override View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            if (Tag != null && Tag.Equals(tag)) return this;
            foreach (var c in children.ToArray()) { var v = c.FindViewWithTagTraversal(tag); if (v != null) return v; }
            return null;
        }
        public override View FindFocus() => base.FindFocus() ?? children.ToArray().Select(c => c.FindFocus()).FirstOrDefault(v => v != null);
        public override bool HasFocus => FindFocus() != null;

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }
            public LayoutParams(Context c, IAttributeSet attrs) { Width = WrapContent; Height = WrapContent; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { if (source is MarginLayoutParams m) SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin); }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }
    public enum DescendantFocusability { BeforeDescendants = 131072, AfterDescendants = 262144, BlockDescendants = 393216 }

    public class ViewTreeObserver : Java.Lang.Object
    {
        public interface IOnGlobalLayoutListener { void OnGlobalLayout(); }
        readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener>();
        public event EventHandler GlobalLayout;
        /// <summary>
        /// Always true here. On Android an observer stops being alive once its view's tree is
        /// replaced.
        /// </summary>
        public bool IsAlive => true;
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener l) => listeners.Add(l);
        internal void DispatchGlobalLayout() { foreach (var l in listeners.ToArray()) l.OnGlobalLayout(); GlobalLayout?.Invoke(this, EventArgs.Empty); }
    }

    public class ViewConfiguration : Java.Lang.Object
    {
        static readonly ViewConfiguration instance = new ViewConfiguration();
        bool sHasPermanentMenuKey = true; // the framework field that apps set by reflection
        public static ViewConfiguration Get(Context context) => instance;
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        public ContextThemeWrapper(Context context, int themeResId) : base(context) { }
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; EventTime = SystemClock.UptimeMillis(); }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public long EventTime { get; }
        /// <summary>The character printed on the key (letters and digits), else '\0'.</summary>
        public char DisplayLabel => KeyCode >= Keycode.A && KeyCode <= Keycode.Z ? (char)('A' + (KeyCode - Keycode.A)) : KeyCode >= Keycode.Num0 && KeyCode <= Keycode.Num9 ? (char)('0' + (KeyCode - Keycode.Num0)) : '\0';
    }

    public class MotionEvent : Java.Lang.Object
    {
        public MotionEvent(MotionEventActions action, float x, float y) { Action = action; X = x; Y = y; }
        public MotionEventActions Action { get; }
        float X, Y;
        /// <summary>
        /// Android's RawX is in screen coordinates and GetX is relative to the view. This stub
        /// gives the same value for both.
        /// </summary>
        public float RawX => X;
        public float GetX() => X;
        public float GetY() => Y;
        public int HistorySize => 0;
        public float GetHistoricalX(int pos) => X;
        public float GetHistoricalY(int pos) => Y;
    }

    /// <summary>The window of an activity or dialog: its decor view holds the content.</summary>
    public class Window : Java.Lang.Object
    {
        readonly Context context;
        View decor;
        internal Window(Context context) { this.context = context; }
        /// <summary>As on Android: decor > action_bar_root (vertical) > content frame (android:id/content).</summary>
        public View DecorView
        {
            get
            {
                if (decor != null) return decor;
                var d = new Android.Widget.FrameLayout(context);
                var root = new Android.Widget.LinearLayout(context) { Id = Android.App.ResourceTable.IdFor("action_bar_root"), Orientation = Android.Widget.Orientation.Vertical };
                root.AddView(content = new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content, LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) });
                d.AddView(root);
                return decor = d;
            }
        }
        ViewGroup content;
        public WindowManagerFlags Flags { get; private set; }
        public SoftInput SoftInputMode { get; private set; }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public View CurrentFocus => DecorView.FindFocus();
        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        /// <summary>
        /// Both do nothing in this stub. On Android they set the window's background and its
        /// gravity.
        /// </summary>
        public void SetBackgroundDrawable(Drawable d) { }
        public void SetGravity(GravityFlags gravity) { }
        public void SetContentView(View view) { _ = DecorView; content.RemoveAllViews(); (view.Parent as ViewGroup)?.RemoveView(view); content.AddView(view); }
        public View FindViewById(int id) => DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => DecorView.FindViewById<T>(id);
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public WindowManagerFlags Flags { get; set; }
        public GravityFlags Gravity { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
    }

    public interface IWindowManager { Display DefaultDisplay { get; } }
    public static class WindowManager { public class LayoutParams : WindowManagerLayoutParams { } }
    sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        internal static readonly WindowManagerImpl Instance = new WindowManagerImpl();
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.CopyFrom(Android.Content.Res.Resources.Instance.DisplayMetrics);
        public void GetSize(Point size) { var m = Android.Content.Res.Resources.Instance.DisplayMetrics; size.X = m.WidthPixels; size.Y = m.HeightPixels; }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        string TitleFormatted { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool IsChecked { get; }
        bool IsCheckable { get; }
        ISubMenu SubMenu { get; }
        bool HasSubMenu { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetChecked(bool isChecked);
        IMenuItem SetCheckable(bool checkable);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetIcon(Drawable icon);
        IMenuItem SetTitle(string title);
        IMenuItem SetShowAsAction(ShowAsAction actionEnum);
        IMenuItem SetActionView(View view);
        View ActionView { get; }
    }
    public interface IMenu
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
        IMenuItem Add(string title);
        IMenuItem Add(Java.Lang.ICharSequence title);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title);
        ISubMenu AddSubMenu(string title);
        ISubMenu AddSubMenu(int groupId, int itemId, int order, string title);
        void SetGroupEnabled(int group, bool enabled);
        void SetGroupCheckable(int group, bool checkable, bool exclusive);
        void SetGroupVisible(int group, bool visible);
        void RemoveItem(int id);
        void Clear();
        bool HasVisibleItems { get; }
    }
    public interface ISubMenu : IMenu { IMenuItem Item { get; } }
    public interface IContextMenu : IMenu { IContextMenu SetHeaderTitle(string title); }
    public interface IContextMenuContextMenuInfo { }

    /// <summary>A menu that keeps its items, shown by the console when it is open.</summary>
    public class Menu : Java.Lang.Object, ISubMenu, IContextMenu
    {
        internal readonly List<MenuItem> items = new List<MenuItem>();
        internal readonly MenuItem owner;
        internal string HeaderTitle;
        public Menu() { }
        internal Menu(MenuItem owner) { this.owner = owner; }
        public IMenuItem Item => owner;
        public int Size() => items.Count;
        public IMenuItem GetItem(int index) => items[index];
        public IMenuItem FindItem(int id)
        {
            foreach (var i in items) { if (i.ItemId == id) return i; var s = i.sub?.FindItem(id); if (s != null) return s; }
            return null;
        }
        public IMenuItem Add(string title) => Add(0, 0, 0, title);
        public IMenuItem Add(Java.Lang.ICharSequence title) => Add(0, 0, 0, title?.ToString());
        public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title) => Add(groupId, itemId, order, title?.ToString());
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem(groupId, itemId, order, title);
            int at = items.FindLastIndex(i => i.Order <= order);
            items.Insert(at + 1, item);
            return item;
        }
        public ISubMenu AddSubMenu(string title) => AddSubMenu(0, 0, 0, title);
        public ISubMenu AddSubMenu(int groupId, int itemId, int order, string title) { var i = (MenuItem)Add(groupId, itemId, order, title); return i.sub = new Menu(i); }
        public void SetGroupEnabled(int group, bool enabled) { foreach (var i in items.Where(i => i.GroupId == group)) i.SetEnabled(enabled); }
        /// <summary>
        /// The exclusive argument is ignored here. On Android it makes the group's checkable items
        /// act as radio buttons.
        /// </summary>
        public void SetGroupCheckable(int group, bool checkable, bool exclusive) { foreach (var i in items.Where(i => i.GroupId == group)) i.SetCheckable(checkable); }
        public void SetGroupVisible(int group, bool visible) { foreach (var i in items.Where(i => i.GroupId == group)) i.SetVisible(visible); }
        public void RemoveItem(int id) => items.RemoveAll(i => i.ItemId == id);
        public void Clear() => items.Clear();
        public bool HasVisibleItems => items.Any(i => i.IsVisible);
        public IContextMenu SetHeaderTitle(string title) { HeaderTitle = title; return this; }
    }

    public class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal Menu sub;
        internal MenuItem(int groupId, int itemId, int order, string title) { GroupId = groupId; ItemId = itemId; Order = order; TitleFormatted = title; }
        public int ItemId { get; }
        public int GroupId { get; }
        public int Order { get; }
        public string TitleFormatted { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool IsEnabled { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public bool IsCheckable { get; private set; }
        public ISubMenu SubMenu => sub;
        public bool HasSubMenu => sub != null;
        public View ActionView { get; private set; }
        public IMenuContextMenuInfo MenuInfo { get; internal set; }
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        public IMenuItem SetChecked(bool isChecked) { IsChecked = isChecked; return this; }
        public IMenuItem SetCheckable(bool checkable) { IsCheckable = checkable; return this; }
        /// <summary>
        /// Icons and show-as-action settings are ignored in this stub. Only the item itself is
        /// returned.
        /// </summary>
        public IMenuItem SetIcon(int iconRes) => this;
        public IMenuItem SetIcon(Drawable icon) => this;
        public IMenuItem SetTitle(string title) { TitleFormatted = title; return this; }
        public IMenuItem SetShowAsAction(ShowAsAction actionEnum) => this;
        public IMenuItem SetActionView(View view) { ActionView = view; return this; }
        public override string ToString() => TitleFormatted;
    }
    public interface IMenuContextMenuInfo : IContextMenuContextMenuInfo { }

    public class ActionMode : Java.Lang.Object
    {
        public interface ICallback
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            void OnDestroyActionMode(ActionMode mode);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }

    public class TextureView : View
    {
        public TextureView(Context context) : base(context) { }
        /// <summary>
        /// Android copies the view's surface content. This stub returns a new bitmap from
        /// Bitmap.CreateBitmap, with none of the view's content.
        /// </summary>
        public Bitmap GetBitmap(int width, int height) => Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
        public Bitmap Bitmap => null;
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7 }
    [Flags] public enum ImeFlags { NoExtractUi = 268435456, NoFullscreen = 33554432 }
    [Flags] public enum ShowFlags { Implicit = 1, Forced = 2 }
    [Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    /// <summary>The soft keyboard: the console is the keyboard, so this only records whether it is shown.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        internal static readonly InputMethodManager Instance = new InputMethodManager();
        public bool IsSoftInputShown { get; private set; }
        public bool IsAcceptingText => IsSoftInputShown;
        /// <summary>
        /// Always true here. Android reports whether the input method is active for the current
        /// view.
        /// </summary>
        public bool IsActive => true;
        public bool ShowSoftInput(View view, ShowFlags flags) { IsSoftInputShown = true; return true; }
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { bool was = IsSoftInputShown; IsSoftInputShown = false; return was; }
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsSoftInputShown = !IsSoftInputShown;
    }
}

namespace Android.Views.Animations
{
    /// <summary>An animation: the console has no frames, so it ends at once (on the UI thread).</summary>
    public class Animation : Java.Lang.Object
    {
        public class AnimationEndEventArgs : EventArgs { public AnimationEndEventArgs(Animation animation) { Animation = animation; } public Animation Animation { get; } }
        public class AnimationStartEventArgs : EventArgs { public AnimationStartEventArgs(Animation animation) { Animation = animation; } public Animation Animation { get; } }
        public long Duration { get; set; }
        public long StartOffset { get; set; }
        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;
        internal void Run()
        {
            AnimationStart?.Invoke(this, new AnimationStartEventArgs(this));
            Looper.MainLooper.Enqueue(() => AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this)), Duration + StartOffset);
        }
    }
    /// <summary>
    /// Both alpha values are ignored in this stub. Android fades the view's alpha between them over
    /// the duration.
    /// </summary>
    public class AlphaAnimation : Animation { public AlphaAnimation(float fromAlpha, float toAlpha) { } }
}
