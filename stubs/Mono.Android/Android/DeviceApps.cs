// Stand-in for the device's own apps that answer implicit intents: the speech recognizer (RECOGNIZE_SPEECH), which
// returns as its one result the text the console's `say` command gives, and the camera app (IMAGE_CAPTURE), whose
// shutter stores a blank picture, or the image file typed into its field, at the intent's "output" path.
using System;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Widget;
using SD = System.Drawing;

namespace Android.App
{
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
