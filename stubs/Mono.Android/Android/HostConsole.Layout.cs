// Stand-in for Mono.Android (Xamarin.Android's Android binding): the host's layout pass, which gives the views of a window
// their sizes and places (as Android measures and lays out before the global-layout listeners hear of it), plainly:
// the window has the screen's size; a view takes MatchParent (the room its parent gives), a fixed size, or WrapContent
// (its children: stacked in a vertical LinearLayout, side by side in a horizontal one, else the largest; a text one
// line a line). LinearLayout shares the rest by weight; RelativeLayout places by AlignParentBottom, CenterInParent,
// Above and Below; a ScrollView's child may be taller than the ScrollView.
using System;
using System.Linq;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static partial class HostConsole
    {
        const int Wrap = ViewGroup.LayoutParams.WrapContent, Match = ViewGroup.LayoutParams.MatchParent;

        static void LayoutWindow(View root)
        {
            var m = Android.Content.Res.Resources.Instance.DisplayMetrics;
            Place(root, 0, 0, m.WidthPixels, m.HeightPixels);
        }

        static void Place(View v, int l, int t, int w, int h)
        {
            v.SetMeasuredDimension(w, h);
            v.Layout(l, t, l + w, t + h);
            if (v is ViewGroup g) LayoutChildren(g, w, h);
        }

        static ViewGroup.MarginLayoutParams Margins(View v) => v.LayoutParameters as ViewGroup.MarginLayoutParams;
        static int MarginX(View v) => (Margins(v)?.LeftMargin ?? 0) + (Margins(v)?.RightMargin ?? 0);
        static int MarginY(View v) => (Margins(v)?.TopMargin ?? 0) + (Margins(v)?.BottomMargin ?? 0);
        static float Weight(View v) => (v.LayoutParameters as LinearLayout.LayoutParams)?.Weight ?? 0;

        /// <summary>
        /// The size a view asks for in the room (w, h) its parent gives it (margins left out). While a parent measures its own
        /// content (atMost), MatchParent asks for the content too, as Android's AT_MOST measure gives a view group.
        /// </summary>
        static (int W, int H) Measure(View v, int w, int h, bool unboundedHeight = false, bool atMost = false)
        {
            w = Math.Max(0, w - MarginX(v)); h = Math.Max(0, h - MarginY(v));
            var asked = Asked(v);
            int mw = Want(asked.W, w, atMost), mh = Want(asked.H, h, atMost);
            if (mw < 0 || mh < 0)
            {
                var c = Content(v, mw < 0 ? w : mw, mh < 0 ? h : mh);
                if (mw < 0) mw = Math.Min(w, c.W);
                if (mh < 0) mh = unboundedHeight ? c.H : Math.Min(h, c.H);
            }
            return (mw, mh);
        }
        /// <summary>A view's asked width and height; without layout params the default its parent gives on Android.</summary>
        static (int W, int H) Asked(View v)
        {
            if (v.LayoutParameters is ViewGroup.LayoutParams lp) return (lp.Width, lp.Height);
            if (v.Parent is LinearLayout ll) return ll.Orientation == Orientation.Vertical ? (Match, Wrap) : (Wrap, Wrap);
            return v.Parent is FrameLayout ? (Match, Match) : (Wrap, Wrap);
        }
        static int Want(int size, int room, bool atMost) => size == Match && !atMost ? room : size >= 0 ? size : -1;

        /// <summary>The extent of a view's content, padding included.</summary>
        static (int W, int H) Content(View v, int w, int h)
        {
            int px = v.PaddingLeft + v.PaddingRight, py = v.PaddingTop + v.PaddingBottom, iw = Math.Max(0, w - px), ih = Math.Max(0, h - py);
            var d = Android.Content.Res.Resources.Instance.DisplayMetrics;
            if (!(v is ViewGroup g))
            {
                if (v is TextView tv)
                {
                    var lines = (tv.Text ?? "").Split('\n');
                    float size = tv.TextSize * d.ScaledDensity;
                    return ((int)(lines.Max(x => x.Length) * size * 0.55f) + px, (int)(Math.Min(lines.Length, tv.MaxLines) * size * 1.2f) + py);
                }
                int icon = v is ImageView ? (int)(48 * d.Density) : 0;
                return (icon + px, icon + py);
            }
            int cw = 0, ch = 0;
            bool vertical = g is LinearLayout ll && ll.Orientation == Orientation.Vertical, horizontal = g is LinearLayout && !vertical;
            foreach (var c in g.Children.Where(x => x.Visibility != ViewStates.Gone))
            {
                var s = Measure(c, horizontal ? Math.Max(0, iw - cw) : iw, vertical ? Math.Max(0, ih - ch) : ih, g is ScrollView, true);
                int sw = s.W + MarginX(c), sh = s.H + MarginY(c);
                if (vertical) { cw = Math.Max(cw, sw); ch += sh; }
                else if (horizontal) { cw += sw; ch = Math.Max(ch, sh); }
                else { cw = Math.Max(cw, sw); ch = Math.Max(ch, sh); }
            }
            // a RelativeLayout with a view at its bottom grows to the room it has
            if (g is RelativeLayout && g.Children.Any(c => c.Visibility != ViewStates.Gone && Rule(c, LayoutRules.AlignParentBottom) != null)) ch = ih;
            return (cw + px, ch + py);
        }

        static void LayoutChildren(ViewGroup g, int w, int h)
        {
            int l = g.PaddingLeft, t = g.PaddingTop, iw = Math.Max(0, w - l - g.PaddingRight), ih = Math.Max(0, h - t - g.PaddingBottom);
            var kids = g.Children.Where(x => x.Visibility != ViewStates.Gone).ToList();
            if (g is LinearLayout ll)
            {
                bool vertical = ll.Orientation == Orientation.Vertical;
                int room = vertical ? ih : iw, used = 0;
                var sizes = kids.ToDictionary(c => c, c => (W: 0, H: 0));
                foreach (var c in kids.Where(c => Weight(c) <= 0))
                {
                    sizes[c] = Measure(c, vertical ? iw : Math.Max(0, iw - used), vertical ? Math.Max(0, ih - used) : ih);
                    used += vertical ? sizes[c].H + MarginY(c) : sizes[c].W + MarginX(c);
                }
                float total = kids.Sum(Weight);
                int rest = Math.Max(0, room - used);
                foreach (var c in kids.Where(c => Weight(c) > 0))
                {
                    int share = (int)(rest * Weight(c) / total);
                    var s = Measure(c, vertical ? iw : share, vertical ? share : ih);
                    sizes[c] = vertical ? (s.W, Math.Max(0, share - MarginY(c))) : (Math.Max(0, share - MarginX(c)), s.H);
                }
                int pos = 0;
                foreach (var c in kids)
                {
                    var m = Margins(c); var (cw, ch) = sizes[c];
                    if (vertical) { Place(c, l + (m?.LeftMargin ?? 0), t + pos + (m?.TopMargin ?? 0), cw, ch); pos += ch + MarginY(c); }
                    else { Place(c, l + pos + (m?.LeftMargin ?? 0), t + (m?.TopMargin ?? 0), cw, ch); pos += cw + MarginX(c); }
                }
                return;
            }
            if (g is RelativeLayout)
            {
                // first the views that are not placed against a sibling, then those above or below one
                foreach (var c in kids.OrderBy(c => Rule(c, LayoutRules.Above) != null || Rule(c, LayoutRules.Below) != null ? 1 : 0))
                {
                    var below = Rule(c, LayoutRules.Below) is int b ? kids.FirstOrDefault(x => x.Id == b) : null;
                    var above = Rule(c, LayoutRules.Above) is int a ? kids.FirstOrDefault(x => x.Id == a) : null;
                    int top = below != null ? below.Bottom + (Margins(below)?.BottomMargin ?? 0) : t, bottom = above != null ? above.Top - (Margins(above)?.TopMargin ?? 0) : t + ih;
                    var (cw, ch) = Measure(c, iw, Math.Max(0, bottom - top));
                    var m = Margins(c);
                    int x = l + (m?.LeftMargin ?? 0), y = top + (m?.TopMargin ?? 0);
                    if (Rule(c, LayoutRules.CenterInParent) != null) { x = l + (iw - cw) / 2; y = t + (ih - ch) / 2; }
                    else if (Rule(c, LayoutRules.AlignParentBottom) != null && above == null && below == null) y = t + ih - ch - (m?.BottomMargin ?? 0);
                    Place(c, x, y, cw, ch);
                }
                return;
            }
            foreach (var c in kids)
            {
                // a ScrollView's child is as tall as its content (at least the ScrollView with FillViewport)
                var sv = g as ScrollView;
                var (cw, ch) = Measure(c, iw, ih, sv != null, sv != null);
                if (sv != null && Asked(c).W == Match) cw = Math.Max(0, iw - MarginX(c));
                if (sv != null && sv.FillViewport) ch = Math.Max(ch, ih - MarginY(c));
                Place(c, l + (Margins(c)?.LeftMargin ?? 0), t + (Margins(c)?.TopMargin ?? 0), cw, ch);
            }
        }

        static int? Rule(View v, LayoutRules rule) => (v.LayoutParameters as RelativeLayout.LayoutParams)?.Rule(rule);
    }
}
