// Stand-in for the AndroidX libraries the app uses (AppCompat, Core, ViewPager, Browser), built on the Android
// stand-in of this assembly: only the called members.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.App
{
    /// <summary>An activity whose action bar is a Toolbar from its own layout.</summary>
    public class AppCompatActivity : Activity
    {
        ActionBar supportActionBar;

        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar => supportActionBar;
        public FragmentManager SupportFragmentManager => FragmentManager;

        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            supportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            if (toolbar != null) toolbar.HomeClicked = () => OnOptionsItemSelected(new MenuItem(0, Android.Resource.Id.Home, 0, toolbar.Title));
        }
    }

    /// <summary>The bar on top of an AppCompatActivity; it shows through its Toolbar.</summary>
    public class ActionBar : Java.Lang.Object
    {
        readonly AndroidX.AppCompat.Widget.Toolbar toolbar;
        internal ActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) { this.toolbar = toolbar; }

        public string Title { get => toolbar.Title; set => toolbar.Title = value; }
        public string Subtitle { get => toolbar.Subtitle; set => toolbar.Subtitle = value; }
        public void SetLogo(Drawable logo) => toolbar.Logo = logo;
        public void SetLogo(int resId) => toolbar.Logo = toolbar.Context.GetDrawable(resId);
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => toolbar.ShowNavigation(showHomeAsUp);
        public void Show() => toolbar.Visibility = ViewStates.Visible;
        public void Hide() => toolbar.Visibility = ViewStates.Gone;
    }

    public class AlertDialog : Android.App.AlertDialog
    {
        protected AlertDialog(Context context) : base(context) { }
    }

    public static class AppCompatDelegate
    {
        public const int ModeNightFollowSystem = -1, ModeNightNo = 1, ModeNightYes = 2;

        /// <summary>The app-wide night mode; it sets the UI mode of the resources' configuration.</summary>
        public static int DefaultNightMode
        {
            get => nightMode;
            // The real setter also recreates started activities so the new mode takes effect; this
            // stub only changes the night bits of the application's configuration.
            set
            {
                nightMode = value;
                var config = Android.App.Application.Context.Resources.Configuration;
                var night = value == ModeNightYes ? UiMode.NightYes : value == ModeNightNo ? UiMode.NightNo : UiMode.NightUndefined;
                config.UiMode = (config.UiMode & ~UiMode.NightMask) | night;
            }
        }
        static int nightMode = ModeNightFollowSystem;
    }
}

namespace AndroidX.AppCompat.Widget
{
    /// <summary>A title bar; with home-as-up on it holds a navigation button that raises NavigationClick.</summary>
    public class Toolbar : FrameLayout
    {
        ImageButton navigation;
        internal Action HomeClicked;

        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public class NavigationClickEventArgs : EventArgs
        {
            public NavigationClickEventArgs(View view) { View = view; }
            public View View { get; }
        }

        EventHandler<NavigationClickEventArgs> navigationClick;

        /// <summary>A handled navigation click shows the navigation button.</summary>
        public event EventHandler<NavigationClickEventArgs> NavigationClick
        {
            add { navigationClick += value; ShowNavigation(true); }
            remove { navigationClick -= value; }
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public Drawable Logo { get; set; }

        internal void ShowNavigation(bool show)
        {
            if (show && navigation == null)
            {
                navigation = new ImageButton(Context) { ContentDescription = "Navigate up" };
                navigation.Click += (s, e) =>
                {
                    if (navigationClick != null) navigationClick(this, new NavigationClickEventArgs(navigation));
                    else HomeClicked?.Invoke();
                };
                AddView(navigation, 0);
            }
            if (navigation != null) navigation.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
        }
    }

    /// <summary>The title line of an AppCompat dialog.</summary>
    public class DialogTitle : TextView
    {
        public DialogTitle(Context context) : base(context) { }
        public DialogTitle(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context) : base(context) { }
        public AppCompatCheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ColorStateList SupportButtonTintList { get; set; }
    }

    public class AppCompatRadioButton : RadioButton
    {
        public AppCompatRadioButton(Context context) : base(context) { }
        public AppCompatRadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ColorStateList SupportButtonTintList { get; set; }
    }

    public class AppCompatSpinner : Spinner
    {
        public AppCompatSpinner(Context context) : base(context) { }
        public AppCompatSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ColorStateList SupportBackgroundTintList { get; set; }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Drawable GetDrawable(Context context, int id) => context.GetDrawable(id);
    }

    /// <summary>Gives a content: uri for a file, under the provider's authority.</summary>
    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// The real FileProvider builds the path from the roots declared in the provider's XML
        /// metadata and throws for a file outside them; this stub always gives "/root" plus the
        /// absolute path and never throws.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + "/root" + file.AbsolutePath);
    }
}

namespace AndroidX.Core.Widget
{
    public class NestedScrollView : ScrollView
    {
        public NestedScrollView(Context context) : base(context) { }
        public NestedScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.ViewPager.Widget
{
    /// <summary>Supplies the pages of a ViewPager.</summary>
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method InstantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => throw new NotSupportedException("Required method DestroyItem was not overridden");
    }

    /// <summary>Shows one page of its adapter at a time; the pages within OffscreenPageLimit of it stay instantiated.</summary>
    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        int currentItem, offscreenPageLimit = 1;
        readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }
        public class AdapterChangedEventArgs : EventArgs
        {
            public AdapterChangedEventArgs(PagerAdapter oldAdapter, PagerAdapter newAdapter) { OldAdapter = oldAdapter; NewAdapter = newAdapter; }
            public PagerAdapter OldAdapter { get; }
            public PagerAdapter NewAdapter { get; }
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;
        /// <summary>Raised (both, the app subscribes under either name) when the adapter is replaced.</summary>
        public event EventHandler<AdapterChangedEventArgs> AdapterChanged, AdapterChange;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                var old = adapter;
                foreach (var p in pages) old?.DestroyItem(this, p.Key, p.Value);
                pages.Clear();
                adapter = value;
                currentItem = 0;
                Populate();
                var args = new AdapterChangedEventArgs(old, value);
                AdapterChanged?.Invoke(this, args);
                AdapterChange?.Invoke(this, args);
            }
        }

        public int OffscreenPageLimit { get => offscreenPageLimit; set { offscreenPageLimit = Math.Max(1, value); Populate(); } }

        public int CurrentItem { get => currentItem; set => SetCurrentItem(value, true); }

        /// <summary>
        /// smoothScroll is ignored in this stub; the real ViewPager animates to the page when it is
        /// true.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0) return;
            item = Math.Max(0, Math.Min(adapter.Count - 1, item));
            if (item == currentItem) return;
            currentItem = item;
            Populate();
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        void Populate()
        {
            if (adapter == null) return;
            int count = adapter.Count, from = Math.Max(0, currentItem - offscreenPageLimit), to = Math.Min(count - 1, currentItem + offscreenPageLimit);
            foreach (var p in new List<KeyValuePair<int, Java.Lang.Object>>(pages))
                if (p.Key < from || p.Key > to) { adapter.DestroyItem(this, p.Key, p.Value); pages.Remove(p.Key); }
            for (int i = from; i <= to; i++)
                if (!pages.ContainsKey(i)) pages[i] = adapter.InstantiateItem(this, i);
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                var shown = pages.TryGetValue(currentItem, out var o) && adapter.IsViewFromObject(child, o);
                child.Visibility = shown ? ViewStates.Visible : ViewStates.Gone;
            }
        }
    }
}

namespace AndroidX.Browser.CustomTabs
{
    /// <summary>Opens a url in a browser tab: a VIEW intent for the url.</summary>
    public class CustomTabsIntent : Java.Lang.Object
    {
        public Intent Intent { get; }
        CustomTabsIntent(Intent intent) { Intent = intent; }

        public void LaunchUrl(Context context, Android.Net.Uri url)
        {
            Intent.SetData(url);
            context.StartActivity(Intent);
        }

        public class Builder : Java.Lang.Object
        {
            readonly Intent intent = new Intent(Intent.ActionView);
            public Builder SetShowTitle(bool showTitle) { intent.PutExtra("android.support.customtabs.extra.TITLE_VISIBILITY", showTitle ? 1 : 0); return this; }
            public Builder SetToolbarColor(int color) { intent.PutExtra("android.support.customtabs.extra.TOOLBAR_COLOR", color); return this; }
            /// <summary>
            /// Both animation setters ignore their arguments in this stub; the real builder adds
            /// the enter and exit animations to the intent.
            /// </summary>
            public Builder SetStartAnimations(Context context, int enterResId, int exitResId) => this;
            public Builder SetExitAnimations(Context context, int enterResId, int exitResId) => this;
            public CustomTabsIntent Build() => new CustomTabsIntent(intent);
        }
    }
}

namespace AndroidX.Fragment.App
{
    /// <summary>Named by a using alias only.</summary>
    public class Fragment : Android.App.Fragment { }
}
