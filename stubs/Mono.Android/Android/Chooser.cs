// Stand-in for Mono.Android (Xamarin.Android's Android binding): the system's share sheet (ChooserActivity), which
// answers ACTION_CHOOSER with its title and what the target intent hands over (its text and stream). This device has
// no app that takes the target intent, so the sheet lists none and says so, as Android's sheet does.
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Android.App
{
    sealed class ChooserActivity : Activity
    {
        internal static bool Handles(Intent i) => i.Component == null && i.Action == Intent.ActionChooser;

        static string T(string de, string en) => Android.Content.Res.Resources.Instance.Configuration.Locale?.Language == "de" ? de : en;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var target = Intent.GetParcelableExtra(Intent.ExtraIntent) as Intent;
            var title = Intent.GetStringExtra(Intent.ExtraTitle);
            Title = string.IsNullOrEmpty(title) ? T("Teilen", "Share") : title;
            var root = new LinearLayout(this) { Orientation = Orientation.Vertical };
            if (target?.GetStringExtra(Intent.ExtraText) is string text) root.AddView(new TextView(this) { Text = text });
            if (target?.GetParcelableExtra(Intent.ExtraStream) is Android.Net.Uri stream) root.AddView(new TextView(this) { Text = stream.Path });
            root.AddView(new TextView(this) { Text = T("Diese Aktion kann von keiner App ausgeführt werden.", "No apps can perform this action.") });
            var cancel = new Button(this) { Text = Android.Content.Res.Resources.CancelText };
            cancel.Click += (s, e) => Finish();
            root.AddView(cancel);
            SetContentView(root);
        }
    }
}
