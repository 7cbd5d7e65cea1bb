// Stand-in for Mono.Android (Xamarin.Android's Android binding): the apps a device has for the intents the app hands to
// other apps: Android's chooser (CHOOSER), a mail app (SEND, SEND_MULTIPLE, SENDTO), the dialer (DIAL) and a browser or
// viewer (VIEW). One activity takes them all; its screen shows what was handed to it (action, data, type, extras, and a
// chooser's target intent), so the console prints it. Back returns to the app.
using System.Collections;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Widget;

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
}
