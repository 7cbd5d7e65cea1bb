// Stand-in for Mono.Android (Xamarin.Android's Android binding): the apps a device has for the intents the app hands to
// other apps: Android's chooser (CHOOSER), a mail app (SEND, SEND_MULTIPLE, SENDTO), the dialer (DIAL) and a browser or
// viewer (VIEW). One activity takes them all; its screen shows what was handed to it (action, data, type, extras, and a
// chooser's target intent), so the console prints it. Back returns to the app.
// Also the speech recognizer (RECOGNIZE_SPEECH), which returns as its one result the text the console's `say` command
// gives, and the camera app (IMAGE_CAPTURE), whose shutter stores a blank picture, or the image file typed into its
// field (a name of no file is refused), at the intent's "output" path.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Widget;
using SD = System.Drawing;

namespace Android.App
{
    sealed class DeviceAppActivity : Activity
    {
        static readonly string[] actions = { Intent.ActionChooser, Intent.ActionSend, Intent.ActionSendMultiple, Intent.ActionSendto, Intent.ActionDial, Intent.ActionView };

        internal static bool Handles(Intent i) => i.Component == null && actions.Contains(i.Action);

        static string T(string de, string en) => Android.Content.Res.Resources.Instance.Configuration.Locale?.Language == "de" ? de : en;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var action = Intent.Action;
            Title = action == Intent.ActionChooser ? T("Teilen", "Share") : action == Intent.ActionDial ? T("Telefon", "Phone") : action == Intent.ActionView ? "Browser" : T("E-Mail", "Email");
            var root = new LinearLayout(this) { Orientation = Orientation.Vertical };
            Show(root, Intent, "");
            SetContentView(root);
        }

        void Show(LinearLayout root, Intent intent, string prefix)
        {
            root.AddView(new TextView(this) { Text = prefix + "action: " + intent.Action });
            if (intent.Data != null) root.AddView(new TextView(this) { Text = prefix + "data: " + intent.Data });
            if (intent.Type != null) root.AddView(new TextView(this) { Text = prefix + "type: " + intent.Type });
            var extras = intent.Extras;
            if (extras == null) return;
            foreach (var kv in extras.map)
            {
                if (kv.Value is Intent target) Show(root, target, prefix + "target > ");
                else root.AddView(new TextView(this) { Text = prefix + kv.Key + ": " + (kv.Value is IEnumerable list && !(kv.Value is string) ? string.Join(", ", list.Cast<object>()) : kv.Value) });
            }
        }
    }

    sealed class SpeechRecognizerActivity : Activity
    {
        internal static bool Handles(Intent i) => i.Component == null && i.Action == Android.Speech.RecognizerIntent.ActionRecognizeSpeech;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(new TextView(this) { Text = (Intent.GetStringExtra(Android.Speech.RecognizerIntent.ExtraPrompt) ?? "Speech recognition") + " (say TEXT)" });
        }

        /// <summary>Console hook: the recognizer in front returns the text; false when none listens.</summary>
        internal static bool Hear(string text)
        {
            if (!(HostConsole.FrontActivity is SpeechRecognizerActivity a)) return false;
            a.SetResult(Result.Ok, new Intent().PutExtra(Android.Speech.RecognizerIntent.ExtraResults, new[] { text }));
            a.Finish();
            return true;
        }
    }

    sealed class CameraActivity : Activity
    {
        internal static bool Handles(Intent i) => i.Component == null && i.Action == "android.media.action.IMAGE_CAPTURE";
        /// <summary>Called when the camera closes: true when a picture was stored.</summary>
        internal static Action<bool> Closed;
        Action<bool> closed;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            closed = Closed; Closed = null;
            var output = (Intent.GetParcelableExtra("output") as Android.Net.Uri)?.Path;
            var root = new LinearLayout(this) { Orientation = Orientation.Vertical };
            var file = new EditText(this) { Hint = "image file (empty: blank picture)" };
            var shutter = new Button(this) { Text = "Shutter" };
            shutter.Click += (s, e) =>
            {
                if (file.Text != "" && !File.Exists(file.Text)) { Toast.MakeText(this, "no such image file: " + file.Text, ToastLength.Long).Show(); return; }
                Directory.CreateDirectory(Path.GetDirectoryName(output));
                if (File.Exists(file.Text)) File.Copy(file.Text, output, true);
                else
                    using (var bmp = new SD.Bitmap(640, 480))
                    {
                        using (var g = SD.Graphics.FromImage(bmp)) g.Clear(SD.Color.White);
                        bmp.Save(output, SD.Imaging.ImageFormat.Jpeg);
                    }
                SetResult(Result.Ok);
                Finish();
            };
            root.AddView(new TextView(this) { Text = "Camera" });
            root.AddView(file);
            root.AddView(shutter);
            SetContentView(root);
        }

        protected override void OnDestroy()
        {
            closed?.Invoke(resultCode == Result.Ok);
            base.OnDestroy();
        }
    }
}
