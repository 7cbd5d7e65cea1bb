using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Util;
using QuasaRio.Stubs.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuasaRio.Tests
{
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppHost> { }

    /// <summary>
    /// The app once per test process: a fresh data root, the server stand-in on QUASARIO_SERVER_PORT (default: a free port)
    /// with the app's web-service, HTTP, licence and update settings pointing at it, and the app started on the
    /// Android stand-in up to its login page.
    /// </summary>
    public class AppHost : IDisposable
    {
        public StubServer Server { get; }
        public int Port { get; }
        public string DataRoot { get; }

        public AppHost()
        {
            Port = int.TryParse(Environment.GetEnvironmentVariable("QUASARIO_SERVER_PORT"), out var p) ? p : FreePort();
            DataRoot = Path.Combine(Path.GetTempPath(), "quasario-test-" + Process.GetCurrentProcess().Id + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(DataRoot);
            HostConsole.DataRoot = DataRoot;
            // the app's log (Android's logcat: what the app writes to the console) goes to logcat.txt in the data root
            Console.SetError(TextWriter.Synchronized(new StreamWriter(Path.Combine(DataRoot, "logcat.txt")) { AutoFlush = true }));
            Console.SetOut(Console.Error);
            HostConsole.AppDir = FindAppDir();

            // The app's base folder is MyDocuments/SELDANIX (HOME, which the test project's run settings point into the
            // build folder); it lies outside the data root, so the old one is removed and InitApp starts clean.
            var baseDir = Path.GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "SELDANIX"));
            if (!baseDir.StartsWith(DataRoot + Path.DirectorySeparatorChar) && Directory.Exists(baseDir)) Directory.Delete(baseDir, true);

            Server = new StubServer(Port).Start();
            WriteServerSettings();

            HostConsole.Launch(typeof(BaseMasterData.Shared.Util.SmartUtil).Assembly);
            var sw = Stopwatch.StartNew();
            while (!(HostConsole.FrontActivity is LoginActivity) && HostConsole.ExitCode == null && sw.Elapsed < TimeSpan.FromSeconds(90))
                System.Threading.Thread.Sleep(200);
            HostConsole.WaitIdle();
            if (!(HostConsole.FrontActivity is LoginActivity))
                throw new InvalidOperationException("The login page did not show (exit " + HostConsole.ExitCode + "):\n" + Screen + "\n" + Logcat);
        }

        /// <summary>A free port of 127.0.0.1 (the system's pick for port 0), for a server that a test starts.</summary>
        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Starts Debian's python3-pyftpdlib (anonymous, with the given options) on a free port of 127.0.0.1 serving the
        /// folder, and points the app's FTP settings at it.
        /// </summary>
        public static Process StartFtpServer(string root, string options = "")
        {
            var port = FreePort();
            var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib {options} -i 127.0.0.1 -p {port} -d \"{root}\"") { UseShellExecute = false, RedirectStandardError = true });
            ftp.BeginErrorReadLine();
            for (int i = 0; i < 100 && !ftp.HasExited; i++)
            {
                try { new System.Net.Sockets.TcpClient("127.0.0.1", port).Close(); break; } catch { System.Threading.Thread.Sleep(100); }
            }
            Assert.False(ftp.HasExited, "python3 -m pyftpdlib did not start (Debian package python3-pyftpdlib)");
            SmartUtil.CurrentSmartForm.SetPrefValue("ftpIpAddress", "127.0.0.1");
            SmartUtil.CurrentSmartForm.SetPrefValue("ftpPort", port.ToString());
            return ftp;
        }

        static string FindAppDir()
        {
            var env = Environment.GetEnvironmentVariable("QUASARIO_APP_DIR");
            if (!string.IsNullOrEmpty(env)) return Path.GetFullPath(env);
            var repo = typeof(AppHost).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().FirstOrDefault(a => a.Key == "RepoDir")?.Value;
            foreach (var start in new[] { Path.GetDirectoryName(typeof(AppHost).Assembly.Location), Environment.CurrentDirectory, repo }.Where(x => x != null))
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "src", "QuasaRio.csproj"))) return Path.Combine(d.FullName, "src");
            throw new DirectoryNotFoundException("src/QuasaRio.csproj not found above the tests; set QUASARIO_APP_DIR");
        }

        /// <summary>The connection settings a user would type in, stored before the first start (InitApp keeps stored values).</summary>
        void WriteServerSettings()
        {
            var values = new (string Key, string Value)[]
            {
                ("wsIpAddress", "http://127.0.0.1"), ("wsPort", Port.ToString()),
                ("httpIpAddress", "http://127.0.0.1"), ("httpPort", Port.ToString()),
                ("appLicencePath", Server.BaseUrl + "/licence/activation"), ("appUpdatePath", Server.BaseUrl + "/update/versions.txt"),
            };
            var file = Path.Combine(DataRoot, "shared_prefs", HostConsole.Manifest.PackageName + "_preferences.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(new XElement("map", values.Select(v => new XElement("string", new XAttribute("name", v.Key), v.Value)))).Save(file);
        }

        /// <summary>Writes config/licenses.tar.gz holding the licenses.xml, as an offline licence file comes to a device; returns its path.</summary>
        public static string WriteOfflineLicenceFile(string xml)
        {
            var file = Path.Combine(SmartUtil.CoreConfigPath, "licenses.tar.gz");
            using (var tar = new ICSharpCode.SharpZipLib.Tar.TarOutputStream(new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(File.Create(file)), System.Text.Encoding.UTF8))
            {
                var bytes = System.Text.Encoding.UTF8.GetBytes(xml);
                var tarEntry = ICSharpCode.SharpZipLib.Tar.TarEntry.CreateTarEntry("licenses.xml");
                tarEntry.Size = bytes.Length;
                tar.PutNextEntry(tarEntry);
                tar.Write(bytes, 0, bytes.Length);
                tar.CloseEntry();
            }
            return file;
        }

        /// <summary>The end of the app's log (logcat.txt in the data root).</summary>
        public string Logcat
        {
            get
            {
                using (var r = new StreamReader(new FileStream(Path.Combine(DataRoot, "logcat.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    var all = r.ReadToEnd();
                    return all.Length > 6000 ? all.Substring(all.Length - 6000) : all;
                }
            }
        }

        /// <summary>The front screen as the console prints it.</summary>
        public string Screen => HostConsole.Render();

        /// <summary>Runs a console command (tap N, type N TEXT, answer BUTTON, ...), waits until the app is idle and returns the screen.</summary>
        public string Do(string command)
        {
            var err = HostConsole.Execute(command);
            HostConsole.WaitIdle();
            var screen = Screen;
            return err == null ? screen : "! " + err + Environment.NewLine + screen;
        }

        /// <summary>The number the console gives the first line that contains the text, e.g. Number(screen, "] edit").</summary>
        public static int Number(string screen, string text, int skip = 0)
        {
            var line = screen.Split('\n').Where(l => l.StartsWith("[") && l.Contains(text)).Skip(skip).FirstOrDefault()
                       ?? throw new InvalidOperationException("No element with '" + text + "' on the screen:\n" + screen);
            return int.Parse(line.Substring(1, line.IndexOf(']') - 1));
        }

        /// <summary>Brings the app to its main menu logged in as the server's seed user demo/demo; returns the screen.</summary>
        public string LoginAsDemo()
        {
            if (HostConsole.FrontActivity is SmartMainMenuActivity && SmartMainMenuActivity.CurrentMainMenuNodeParent == null && HostConsole.OpenDialogs.Count == 0)
                return Screen;
            ToLoginPage();
            return Login("demo", "demo");
        }

        /// <summary>Goes back (answering dialogs with yes or OK, e.g. the logout question) until the login page is in front.</summary>
        public string ToLoginPage()
        {
            for (int i = 0; i < 20 && !(HostConsole.FrontActivity is LoginActivity && HostConsole.OpenDialogs.Count == 0); i++)
            {
                var s = Screen;
                if (HostConsole.OpenDialogs.Count == 0) Do("key back");
                else if (s.Contains("button \"" + SmartUtil.Translate("lang:yes") + "\"")) Do("answer " + SmartUtil.Translate("lang:yes"));
                else if (s.Contains("button \"" + SmartUtil.Translate("lang:buttonOK") + "\"")) Do("answer " + SmartUtil.Translate("lang:buttonOK"));
                else Do("key back");
            }
            return Screen;
        }

        /// <summary>Types user and password into the login page's two fields and taps its last element (the login button).</summary>
        public string Login(string user, string password)
        {
            var s = Screen;
            Do("type " + Number(s, "] edit") + " " + user);
            Do("type " + Number(s, "] edit", 1) + " " + password);
            var last = s.Split('\n').Last(l => l.StartsWith("["));
            return Do("tap " + last.Substring(1, last.IndexOf(']') - 1));
        }

        public void Dispose()
        {
            HostConsole.Exit(0);
            Server.Dispose();
            try { Directory.Delete(DataRoot, true); } catch (Exception) { }
        }
    }
}
