// Stand-in for Mono.Android (Xamarin.Android's Android binding): the system's package installer, which answers the
// install intents (ACTION_INSTALL_PACKAGE, ACTION_VIEW of an .apk) with its prompt. This machine has no package manager
// to install into: "Install" ends as Android's installer does when an install fails ("App not installed").
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    sealed class PackageInstallerActivity : Activity
    {
        internal static bool Handles(Intent i) => i.Component == null && (i.Action == Intent.ActionInstallPackage || i.Action == Intent.ActionView && i.Type == "application/vnd.android.package-archive");

        static string T(string de, string en) => Android.Content.Res.Resources.Instance.Configuration.Locale?.Language == "de" ? de : en;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = T("Paketinstaller", "Package installer");
            var root = new LinearLayout(this) { Orientation = Orientation.Vertical };
            var message = new TextView(this) { Text = T("Möchtest du ein Update für diese vorhandene App installieren? Deine vorhandenen Daten gehen dabei nicht verloren.", "Do you want to install an update to this existing app? Your existing data will not be lost.") };
            var buttons = new LinearLayout(this) { Orientation = Orientation.Horizontal };
            var cancel = new Button(this) { Text = Android.Content.Res.Resources.CancelText };
            var install = new Button(this) { Text = T("Installieren", "Install") };
            cancel.Click += (s, e) => Finish();
            install.Click += (s, e) =>
            {
                message.Text = T("App nicht installiert.", "App not installed.");
                buttons.RemoveAllViews();
                var done = new Button(this) { Text = T("Fertig", "Done") };
                done.Click += (s2, e2) => Finish();
                buttons.AddView(done);
            };
            buttons.AddView(cancel);
            buttons.AddView(install);
            root.AddView(new TextView(this) { Text = HostConsole.Manifest.Label ?? HostConsole.Manifest.PackageName });
            root.AddView(message);
            root.AddView(buttons);
            SetContentView(root);
        }
    }
}
