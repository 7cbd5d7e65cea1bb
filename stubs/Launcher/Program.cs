// Launcher for the Android stand-in (Mono.Android): loads the app, starts it as Android would (MainApplication, then the
// activity marked MainLauncher) and runs the host's console on standard input or on a script file:
//   mono QuasaRio.Launcher.exe [SCRIPT]
// When the app restarts itself (it ends its process while it starts its launcher activity), the launcher starts it again,
// as Android does, and the console goes on with the script's next line.
// The screen goes to standard output; what the app writes to the console goes to standard error (Android's log).
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Android.App;

namespace QuasaRio.Launcher
{
    static class Program
    {
        static int Main(string[] args)
        {
            // As on Android, the app's home folder (SpecialFolder.Personal/MyDocuments) is its files folder under the
            // data root. Mono reads HOME once at start, so the launcher runs itself again with HOME set.
            var home = Path.Combine(HostConsole.DataRoot, "files");
            if (Environment.GetEnvironmentVariable("HOME") != home)
            {
                Directory.CreateDirectory(home);
                var self = Process.GetCurrentProcess().MainModule.FileName;
                var exe = Assembly.GetEntryAssembly().Location;
                var psi = new ProcessStartInfo(self, "\"" + exe + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""))) { UseShellExecute = false };
                psi.EnvironmentVariables["HOME"] = home;
                psi.EnvironmentVariables["QUASARIO_DATA_ROOT"] = HostConsole.DataRoot;
                var restart = Path.Combine(HostConsole.DataRoot, "launcher-restart");
                while (true)
                {
                    File.Delete(restart);
                    using (var child = Process.Start(psi))
                    {
                        child.WaitForExit();
                        if (!File.Exists(restart)) return child.ExitCode;
                    }
                    // the script lines the app has done so far
                    psi.EnvironmentVariables["QUASARIO_LINES_DONE"] = File.ReadAllText(restart);
                }
            }

            var screen = Console.Out;
            Console.SetOut(Console.Error);
            // the app ended its process (Runtime.Exit, KillProcess, its last activity finished): so does the program
            var input = args.Length > 0 && args[0] != "-" ? File.OpenText(args[0]) : Console.In;
            int.TryParse(Environment.GetEnvironmentVariable("QUASARIO_LINES_DONE"), out var done);
            for (int i = 0; i < done && input != Console.In; i++) input.ReadLine();
            HostConsole.Exited += code =>
            {
                screen.Flush();
                if (HostConsole.RestartRequested) File.WriteAllText(Path.Combine(HostConsole.DataRoot, "launcher-restart"), (done + HostConsole.LinesRead).ToString());
                Environment.Exit(code);
            };
            HostConsole.Launch(Assembly.Load("QuasaRio"));
            int code = HostConsole.Run(input, screen, input != Console.In || Console.IsInputRedirected);
            screen.Flush();
            Environment.Exit(code);
            return code;
        }
    }
}
