// Stand-in for Mono.Android (Xamarin.Android's Android binding): the console of the host. It prints the front screen
// as text (title, each visible view numbered with its kind, text and state; open dialogs, menus, toasts) and runs
// typed commands on the UI thread: tap N, type N TEXT, long N [K], row N K, scroll N, scan CODE [SYMBOLOGY], say TEXT (to the
// speech recognizer), sign N (a stroke on a signature pad), key NAME,
// menu, answer BUTTON, wait SECONDS, quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Android.App
{
    public static partial class HostConsole
    {
        static List<object> targets = new List<object>();

        /// <summary>
        /// Waits until the UI thread has nothing to do; while only progress dialogs without buttons are open, the app is
        /// still at work (on the UI thread or a worker), not waiting for the user: waited for up to 5 s more.
        /// </summary>
        public static bool WaitIdle(int settleMillis = 300, int timeoutMillis = 30000)
        {
            int start = System.Environment.TickCount;
            bool idle;
            while ((idle = Looper.MainLooper.WaitIdle(settleMillis, timeoutMillis, waitsForUser: () => OpenDialogs.Count > 0 && !Working() || OpenMenu != null)) && Working() && System.Environment.TickCount - start < 5000)
                System.Threading.Thread.Sleep(100);
            return idle;
        }

        static bool Working() => OpenMenu == null && OpenDialogs.Count > 0 && OpenDialogs.All(d => d is ProgressDialog && !Flatten(d.Window.DecorView).Any(v => v is Button && v.IsShown));

        /// <summary>The front screen as text; the numbers refer to views, rows, menu items and buttons for the next command.</summary>
        public static string Render()
        {
            if (ExitCode != null) return "";
            try { return Looper.MainLooper.Invoke(RenderOnUi, 60000); }
            catch (TimeoutException) { return "(the app does not respond)" + System.Environment.NewLine; }
        }

        static string RenderOnUi()
        {
            var sb = new StringBuilder();
            var t = new List<object>();
            var a = FrontActivity;
            if (a != null && !Backgrounded)
            {
                sb.AppendLine("== " + ScreenTitle(a) + " ==");
                RenderTree(a.Window.DecorView, sb, t, "");
            }
            foreach (var d in ShownDialogs)
            {
                sb.AppendLine("-- " + (d is ProgressDialog ? "progress" : "dialog") + (string.IsNullOrEmpty(d.DialogTitle) ? "" : ": " + Clean(d.DialogTitle)) + " --");
                RenderTree(d.Window.DecorView, sb, t, "", d.DialogTitle);
            }
            if (OpenMenu != null)
            {
                sb.AppendLine("-- menu" + (OpenMenu.HeaderTitle != null ? ": " + OpenMenu.HeaderTitle : "") + " --");
                foreach (var i in OpenMenu.items.Where(i => i.IsVisible))
                {
                    t.Add(i);
                    var title = !string.IsNullOrEmpty(i.TitleFormatted) ? i.TitleFormatted : ResourceTable.Name(i.ItemId, "Id") ?? "item " + i.ItemId;
                    sb.AppendLine("[" + t.Count + "] menu-item " + Q(title) + States(!i.IsEnabled, i.IsCheckable && i.IsChecked, false, null));
                }
            }
            List<Toast> ts; lock (toasts) { ts = toasts.ToList(); toasts.Clear(); }
            foreach (var x in ts) sb.AppendLine("toast: " + Clean(x.Text));
            targets = t;
            return sb.ToString();
        }

        static string ScreenTitle(Activity a)
        {
            var bar = a.GetType().GetProperty("SupportActionBar")?.GetValue(a);
            var barTitle = bar?.GetType().GetProperty("Title")?.GetValue(bar) as string;
            return Clean(string.IsNullOrEmpty(barTitle) ? a.Title : barTitle);
        }

        static string Clean(string s) => (s ?? "").Replace("\r", "").Replace("\n", " / ").Trim();
        static string Q(string s) => "\"" + Clean(s) + "\"";
        static string States(bool disabled, bool isChecked, bool focused, string extra) =>
            (disabled || isChecked || focused || extra != null) ? " (" + string.Join(", ", new[] { isChecked ? "checked" : null, disabled ? "disabled" : null, focused ? "focused" : null, extra }.Where(x => x != null)) + ")" : "";

        static string Shown(TextView tv)
        {
            if (tv is TextClock clock) clock.Tick();
            var text = tv.Text ?? "";
            if (tv.TransformationMethod != null && text.Length > 0)
            {
                var tr = tv.TransformationMethod.GetTransformationFormatted(new Java.Lang.String(text), tv);
                text = new string(Enumerable.Range(0, tr.Length()).Select(tr.CharAt).ToArray());
            }
            return text;
        }

        /// <summary>The texts a view shows (for rows and clickable containers).</summary>
        static string TextOf(View v)
        {
            var parts = Flatten(v).Where(x => x.IsShownIn(v)).Select(x => x switch
            {
                CompoundButton c => (c.Checked ? "[x] " : "[ ] ") + Shown(c),
                TextView tv => Shown(tv),
                ImageView iv when iv.ImageName != null && x.HasClick => "<" + iv.ImageName + ">",
                _ => null
            }).Where(s => !string.IsNullOrWhiteSpace(s)).Select(Clean);
            return string.Join(" | ", parts);
        }

        static void RenderTree(View v, StringBuilder sb, List<object> t, string indent, string skipTitle = null, bool onlyInteractive = false)
        {
            if (v.Visibility != ViewStates.Visible) return;
            // inside a clickable item, whose line shows its texts, only the views one can act on get lines of their own
            if (onlyInteractive && !(v is ViewGroup) && !(v.HasClick || v is EditText || v is CompoundButton || v is SeekBar)) return;
            string line = null;
            bool descend = v is ViewGroup, inner = onlyInteractive;
            switch (v)
            {
                case WebView w: line = "web " + Q(w.PageText?.Length > 300 ? w.PageText.Substring(0, 300) + "..." : w.PageText); descend = false; break;
                case AdapterView av:
                    line = RenderAdapter(av, indent); descend = false; break;
                case EditText e: line = (e is AutoCompleteTextView ? "edit-auto " : "edit ") + Q(Shown(e)) + States(!e.Enabled, false, e.IsFocused, e.Text.Length == 0 && !string.IsNullOrEmpty(e.Hint) ? "hint: " + Clean(e.Hint) : e.Error != null ? "error: " + Clean(e.Error) : null); break;
                case CompoundButton c: line = (c is RadioButton ? "radio " : c is Switch ? "switch " : "checkbox ") + Q(Shown(c)) + States(!c.Enabled, c.Checked, false, null); break;
                case Button b: line = "button " + Q(Shown(b)) + States(!b.Enabled, false, false, null); break;
                case TextView tv:
                    if (string.IsNullOrWhiteSpace(tv.Text) && !tv.HasClick) return;
                    if (skipTitle != null && tv.Id == Android.Resource.Id.alertTitle) return;
                    line = (tv.HasClick ? "button " : "text ") + Q(Shown(tv)) + States(!tv.Enabled, false, false, null); break;
                case ImageView pad when !pad.HasClick && pad.GetType().GetMethod("OnTouchEvent").DeclaringType.Assembly != typeof(View).Assembly:
                    line = "pad (sign N draws on it)" + States(!pad.Enabled, false, false, null); break;
                case ImageView iv:
                    if (!iv.HasClick) return;
                    line = "image-button " + Q(iv.ImageName ?? iv.ContentDescription ?? "") + States(!iv.Enabled, false, false, null); break;
                case SeekBar sk: line = "seekbar " + sk.Progress + "/" + sk.Max + States(!sk.Enabled, false, false, null); break;
                case ProgressBar pb: line = pb.Indeterminate ? "progress (busy)" : "progress " + pb.Progress + "/" + pb.Max; break;
                case ViewGroup g when g.HasClick || g.HasLongClick:
                    var gt = TextOf(g);
                    if (gt.Length == 0) gt = g.GetType().GetProperty("Title")?.GetValue(g) as string ?? g.ContentDescription;
                    line = "item " + Q(gt) + States(!g.Enabled, false, false, g.Selected ? "selected" : null);
                    descend = Flatten(g).Skip(1).Any(x => x.HasClick || x is EditText || x is CompoundButton || x is AdapterView);
                    inner = true;
                    break;
            }
            if (line != null) { t.Add(v); sb.AppendLine(indent + "[" + t.Count + "] " + line); }
            if (v is AutoCompleteTextView ac && ac.IsPopupShowing && ac.Adapter != null)
                for (int k = 0; k < Math.Min(ac.Adapter.Count, 30); k++) sb.AppendLine(indent + "    " + k + ": " + RowText(ac.Adapter, k, null));
            if (descend && v is ViewGroup vg)
                foreach (var c in vg.Children.ToList()) RenderTree(c, sb, t, indent, skipTitle, inner);
        }

        static string RowText(IAdapter adapter, int k, ViewGroup parent)
        {
            try
            {
                var rv = adapter is ISpinnerAdapter sa && parent is Spinner ? sa.GetDropDownView(k, null, parent) : adapter.GetView(k, null, parent);
                var s = rv == null ? null : TextOf(rv);
                return string.IsNullOrEmpty(s) ? Clean(adapter.GetItem(k)?.ToString()) : s;
            }
            catch (Exception ex) { return "? (" + ex.GetType().Name + ")"; }
        }

        static string RenderAdapter(AdapterView av, string indent)
        {
            var ad = av.RawAdapter;
            int n = ad?.Count ?? 0, sel = av.SelectedItemPosition;
            if (av is Spinner sp)
            {
                var rows = Enumerable.Range(0, Math.Min(n, 30)).Select(k => k + ":" + RowText(ad, k, sp));
                return "spinner " + Q(sel >= 0 && sel < n ? RowText(ad, sel, sp) : "") + States(!sp.Enabled, false, false, null) + " [" + string.Join(" | ", rows) + (n > 30 ? " | ..." : "") + "]";
            }
            var sb = new StringBuilder("list (" + n + " rows)" + States(!av.Enabled, false, false, sel >= 0 && av is AbsListView l && l.ChoiceMode != ChoiceMode.None ? "selected row " + sel : null));
            for (int k = 0; k < Math.Min(n, 50); k++)
            {
                bool enabled = !(ad is IListAdapter la) || la.IsEnabled(k);
                sb.Append("\n" + indent + "    " + k + ": " + RowText(ad, k, av) + (enabled ? "" : " (disabled)"));
            }
            if (n > 50) sb.Append("\n" + indent + "    ... " + (n - 50) + " more");
            return sb.ToString();
        }

        static bool IsShownIn(this View v, View root)
        {
            for (var x = v; x != null; x = x.Parent as View) { if (x.Visibility != ViewStates.Visible) return false; if (x == root) return true; }
            return true;
        }

        static object Target(string n)
        {
            if (!int.TryParse(n, out var i) || i < 1 || i > targets.Count) throw new ArgumentException("no element " + n + " on the screen");
            return targets[i - 1];
        }

        /// <summary>Runs one command on the UI thread; returns an error text, or null.</summary>
        public static string Execute(string command)
        {
            var parts = (command ?? "").Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            var verb = parts[0].ToLowerInvariant();
            if (verb == "wait")
            {
                double s = parts.Length > 1 && double.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var x) ? x : 1;
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(s));
                return null;
            }
            if (verb == "quit" || verb == "exit") { Exit(0); return null; }
            if (ExitCode != null) return "the app has ended";
            // a stand-in scanner that reads now (camera scan, open hardware reader) takes the code, and Back cancels its scan,
            // on this thread: the app may wait for the scan on the UI thread
            if (verb == "scan" && parts.Length > 1 && Vendor.ScannerStandIns.Deliver(parts[1], parts.Length > 2 ? parts[2].Trim() : null)) return null;
            if (verb == "key" && parts.Length > 1 && parts[1].Equals("back", StringComparison.OrdinalIgnoreCase) && OpenMenu == null && Vendor.ScannerStandIns.Cancel()) return null;
            try
            {
                var r = Looper.MainLooper.Invoke(() => ExecuteOnUi(verb, parts), 60000);
                Looper.MainLooper.Enqueue(() => { if (FrontActivity is Activity a) DispatchLayout(a.Window.DecorView); foreach (var d in OpenDialogs) DispatchLayout(d.Window.DecorView); }, 0);
                return r;
            }
            catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null) { ReportCrash(ex.InnerException); return null; }
            catch (TimeoutException ex) { return ex.Message; }
        }

        static string ExecuteOnUi(string verb, string[] p)
        {
            string Arg(int i) => p.Length > i ? p[i] : throw new ArgumentException("usage: " + verb + " ...");
            // a touch or key anywhere but on the open menu closes it
            if (OpenMenu != null && !(verb == "tap" && p.Length > 1 && int.TryParse(p[1], out var ti) && ti >= 1 && ti <= targets.Count && targets[ti - 1] is MenuItem) && verb != "menu" && verb != "key") CloseMenu();
            try
            {
                switch (verb)
                {
                    case "tap": { var o = Target(Arg(1)); return Outside(o, p[1]) ?? Tap(o); }
                    case "long":
                        {
                            var o = Target(Arg(1));
                            if (Outside(o, p[1]) is string outside) return outside;
                            if (p.Length > 2 && o is AdapterView lav) { LongRow(lav, int.Parse(p[2])); return null; }
                            if (o is View v && !v.PerformLongClick() && FrontActivity is Activity a) OpenContextMenu(a, v, null);
                            return null;
                        }
                    case "type":
                        {
                            var o = Target(Arg(1)); var text = p.Length > 2 ? p[2] : "";
                            if (Outside(o, p[1]) is string outside) return outside;
                            if (o is SeekBar sk) { sk.UserSet(int.Parse(text)); return null; }
                            if (!(o is TextView tv) || !(tv is EditText)) return "element " + p[1] + " takes no text";
                            if (!tv.Enabled) return "element " + p[1] + " is disabled";
                            tv.RequestFocus();
                            ((EditText)tv).SelectAll();
                            tv.Type(text);
                            if (tv is AutoCompleteTextView ac) ac.Typed();
                            return null;
                        }
                    case "row":
                        {
                            var o = Target(Arg(1)); int k = int.Parse(Arg(2));
                            if (Outside(o, p[1]) is string outside) return outside;
                            if (o is AutoCompleteTextView ac) { ac.PickItem(k); return null; }
                            if (!(o is AdapterView av)) return "element " + p[1] + " has no rows";
                            if (k < 0 || k >= av.Count) return "no row " + k;
                            if (av is AbsSpinner sp) { sp.SetSelection(k); return null; }
                            if (av.RawAdapter is IListAdapter la && !la.IsEnabled(k)) return "row " + k + " is disabled";
                            var rv = av.RawAdapter.GetView(k, null, av);
                            // The row view comes from a fresh GetView call with no convertView,
                            // not from the view on the screen, unlike Android, which passes the
                            // shown child view to the item click.
                            av.PerformItemClick(rv, k, av.RawAdapter.GetItemId(k));
                            return null;
                        }
                    case "scan":
                        {
                            // no stand-in scanner took the code (see Execute): it comes as the scanner app's broadcast (GeneralReceiver)
                            SendBroadcast(new Intent("de.seldanix.scanner.ACTION").PutExtra("data", Arg(1)));
                            return null;
                        }
                    case "scroll":
                        {
                            var o = Target(Arg(1));
                            if (Outside(o, p[1]) is string outside) return outside;
                            if (o is AbsListView lv) { lv.RaiseScrollStateChanged(ScrollState.TouchScroll); lv.RaiseScrollStateChanged(ScrollState.Idle); return null; }
                            for (var v = o as View; v != null; v = v.Parent as View) if (v is ScrollView sv) { sv.FullScroll(FocusSearchDirection.Down); return null; }
                            return "element " + p[1] + " does not scroll";
                        }
                    case "say": return SpeechRecognizerActivity.Hear(string.Join(" ", p.Skip(1))) ? null : "no speech recognizer listens";
                    case "sign":
                        {
                            // a stroke across the element, as a finger writes a signature: a wave from left to right
                            var o = Target(Arg(1));
                            if (Outside(o, p[1]) is string outside) return outside;
                            if (!(o is View v)) return "element " + p[1] + " takes no stroke";
                            for (int k = 0; k <= 60; k++)
                                v.DispatchTouchEvent(new MotionEvent(k == 0 ? MotionEventActions.Down : k == 60 ? MotionEventActions.Up : MotionEventActions.Move,
                                    v.Width * (0.1f + 0.8f * k / 60), v.Height * (0.5f + 0.35f * (float)Math.Sin(k * 0.7))));
                            return null;
                        }
                    case "key": return Key(Arg(1));
                    case "menu":
                        if (OpenDialogs.Count > 0) return "the menu is behind the dialog";
                        if (FrontActivity is Activity ma) OpenOptionsMenu(ma);
                        return OpenMenu == null ? "no menu" : null;
                    case "answer": return Answer(string.Join(" ", p.Skip(1)));
                    default: return "unknown command: " + verb;
                }
            }
            catch (ArgumentException ex) { return ex.Message; }
            catch (FormatException) { return "usage: " + verb + " N ..."; }
        }

        static string Tap(object o)
        {
            if (o is MenuItem mi) { SelectMenuItem(mi); return null; }
            var v = (View)o;
            // Touches go to the view at (0, 0) in its own coordinates, with no hit test across the
            // window, unlike Android, which routes a touch from the window down to the view under
            // the finger.
            FrontActivity?.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, 0, 0));
            if (!v.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, 0, 0))) return null;
            v.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up, 0, 0));
            return null;
        }

        /// <summary>The dialogs on the screen: an activity started over a dialog's activity covers the dialog, as on Android.</summary>
        static IEnumerable<Dialog> ShownDialogs => OpenDialogs.Where(d => !(d.Context is Activity a) || a == FrontActivity);

        /// <summary>As on Android, an open dialog takes the touches: one outside it reaches no view and cancels the dialog if it may.</summary>
        static string Outside(object o, string n)
        {
            var d = ShownDialogs.LastOrDefault();
            if (d == null || !(o is View v) || v.RootView == d.Window.DecorView) return null;
            if (d.cancelable && d.cancelOnTouchOutside) d.Cancel();
            return "element " + n + " is behind the dialog";
        }

        static void LongRow(AdapterView av, int k)
        {
            var rv = av.RawAdapter.GetView(k, null, av);
            if (!av.PerformItemLongClick(rv, k, av.RawAdapter.GetItemId(k)) && FrontActivity is Activity a)
                OpenContextMenu(a, av, new AdapterView.AdapterContextMenuInfo(rv, k, av.RawAdapter.GetItemId(k)));
        }

        static string Key(string name)
        {
            Keycode code;
            var n = name.ToLowerInvariant();
            if (n == "enter") code = Keycode.Enter;
            else if (n.Length == 1 && char.IsDigit(n[0])) code = Keycode.Num0 + (n[0] - '0');
            else if (!Enum.TryParse(n.Length > 1 && n[0] == 'f' && char.IsDigit(n[1]) ? n.ToUpperInvariant() : name, true, out code)) return "unknown key " + name;
            if (code == Keycode.Back && OpenMenu != null) { CloseMenu(); return null; }
            var down = new KeyEvent(KeyEventActions.Down, code);
            var up = new KeyEvent(KeyEventActions.Up, code);
            var dialog = ShownDialogs.LastOrDefault();
            if (dialog != null)
            {
                // as on Android, the window gets the key down and the key up
                bool handled = dialog.DispatchKeyEvent(down);
                if (!handled && code == Keycode.Enter && EditorAction(dialog.CurrentFocus)) return null;
                dialog.DispatchKeyEvent(up);
                return null;
            }
            var a = FrontActivity;
            if (a == null) return null;
            if (!a.DispatchKeyEvent(down))
            {
                if (code == Keycode.Enter && EditorAction(a.CurrentFocus)) return null;
                if (code == Keycode.Tab) { FocusStep(a.Window.DecorView, a.CurrentFocus); return null; }
            }
            a.DispatchKeyEvent(up);
            return null;
        }

        /// <summary>The keyboard's action key on a text field: its IME action (Next when a field follows, else Done).</summary>
        static bool EditorAction(View focus)
        {
            if (!(focus is TextView tv) || !(tv is EditText) || (tv.InputType & Android.Text.InputTypes.TextFlagMultiLine) != 0) return false;
            var action = (Android.Views.InputMethods.ImeAction)((int)tv.ImeOptions & 0xff);
            if (action == Android.Views.InputMethods.ImeAction.Unspecified || action == Android.Views.InputMethods.ImeAction.None)
            {
                var edits = Flatten(tv.RootView).Where(x => x is EditText && x.IsShown && x.Enabled && x.Focusable).ToList();
                action = edits.IndexOf(tv) + 1 < edits.Count ? Android.Views.InputMethods.ImeAction.Next : Android.Views.InputMethods.ImeAction.Done;
            }
            tv.OnEditorAction(action);
            return true;
        }

        static void FocusStep(View root, View focus)
        {
            var all = Flatten(root).Where(x => x.IsShown && x.Enabled && x.Focusable && (x is EditText || x is Button || x is CompoundButton || x is Spinner)).ToList();
            if (all.Count == 0) return;
            // Tab steps through EditText, Button, CompoundButton and Spinner views in tree order,
            // wrapping at the end, unlike Android, which searches among all focusable views by
            // their position on the screen.
            all[(all.IndexOf(focus) + 1) % all.Count].RequestFocus();
        }

        static string Answer(string button)
        {
            var d = ShownDialogs.LastOrDefault();
            if (d == null) return "no dialog";
            var views = Flatten(d.Window.DecorView).Where(v => v.IsShown).ToList();
            var b = views.OfType<Button>().FirstOrDefault(x => string.Equals(Clean(x.Text), button.Trim(), StringComparison.OrdinalIgnoreCase));
            if (b != null) { Tap(b); return null; }
            if (d is AlertDialog ad && ad.Items != null)
            {
                int k = ad.Items.ToList().FindIndex(x => string.Equals(Clean(x), button.Trim(), StringComparison.OrdinalIgnoreCase));
                if (k >= 0) { ad.PickItem(k); return null; }
            }
            return "the dialog has no button " + Q(button);
        }

        /// <summary>How many lines Run has read from its input.</summary>
        public static int LinesRead { get; private set; }

        /// <summary>Reads commands (from a file or standard input) and prints the screen after each once the UI thread is idle.</summary>
        public static int Run(TextReader input, TextWriter output, bool echo)
        {
            WaitIdle();
            output.Write(Render()); output.Flush();
            string line;
            while (ExitCode == null && (line = input.ReadLine()) != null)
            {
                LinesRead++;
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                if (echo) output.WriteLine("> " + line);
                var err = Execute(line);
                if (err != null) output.WriteLine("! " + err);
                if (ExitCode != null) break;
                WaitIdle();
                if (ExitCode != null) break;
                output.Write(Render()); output.Flush();
            }
            return ExitCode ?? 0;
        }
    }
}
