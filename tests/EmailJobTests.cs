/*
 * Runs one inventory e-mail job end to end against a real SMTP listener: python3 reads a small
 * server script from standard input, listens on a free port and prints every session, which the
 * test collects. The app's emailSender preferences point at that port, and the action runs on a
 * worker thread because it stops at a question the test answers through the screen. Once the
 * message has been printed, the test checks the login line, rebuilds the MIME message from the
 * printed lines and checks recipient, subject, CSV attachment and the sent flag, then restores the
 * shared capture and login.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using MimeKit;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>Email jobs (jobs.md §8, 36) against an SMTP server on 127.0.0.1 (Debian's python3 smtpd).</summary>
    [Collection("App")]
    public class EmailJobTests
    {
        // smtpd's DebuggingServer (prints each message to stdout) with an AUTH PLAIN that takes any login: the app always logs in
        private const string Server = "import smtpd,asyncore,sys\n" +
            "class C(smtpd.SMTPChannel):\n" +
            " def push(self, m):\n" +
            "  if m == '250 HELP': super().push('250-AUTH PLAIN')\n" +
            "  super().push(m)\n" +
            " def smtp_AUTH(self, arg): print('AUTH', arg); self.push('235 2.7.0 Authentication successful')\n" +
            "class S(smtpd.DebuggingServer): channel_class = C\n" +
            "S(('127.0.0.1', int(sys.argv[1])), None, decode_data=True)\n" +
            "asyncore.loop()\n";

        private readonly AppHost app;

        /// <summary>
        /// xUnit passes in the AppHost of the App collection, so every test here drives the same
        /// running app.
        /// </summary>
        public EmailJobTests(AppHost app)
        {
            this.app = app;
        }

        /// <summary>
        /// Polls every 100 ms up to 300 times, about 30 s, then asks once more so a condition met
        /// during the last sleep still counts; false lets the caller's assert show its message.
        /// </summary>
        private static bool Until(Func<bool> condition)
        {
            for (var i = 0; i < 300 && !condition(); i++)
                System.Threading.Thread.Sleep(100);
            return condition();
        }

        // EmailSendLocalInventories (as a page's action list runs it) asks, mails the inventory capture's items as a
        // CSV attachment to the recipient over the SMTP server of the emailSender* settings and marks the capture sent.
        [Fact]
        public void InventoryCapturesAreMailedAndMarkedSent()
        {
            app.LoginAsDemo();
            var capture = new CsInventory { Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, Articleno = "A-3636", Quantity = 36, Processed = true });
            var port = AppHost.FreePort();
            var output = new StringBuilder();
            var currentCapture = SmartUtil.CurrentCapture;
            // The "-" makes python3 run the script it reads from standard input, with the port as
            // its first argument; -u keeps output unbuffered so lines arrive as soon as the server
            // prints them.
            using (var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-u -W ignore - {port}") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true }))
            {
                try
                {
                    smtp.StandardInput.Write(Server);
                    // Closing standard input ends the script, and python3 only starts running it
                    // then.
                    smtp.StandardInput.Close();
                    // The handler runs on another thread while Until reads the buffer, hence the
                    // lock on both sides.
                    smtp.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                    smtp.BeginOutputReadLine();
                    // A refused connection ends the wait only if python3 has exited, so a crashed
                    // server stops the polling early and the HasExited check fails the test.
                    Assert.True(Until(() => { try { new System.Net.Sockets.TcpClient("127.0.0.1", port).Close(); return true; } catch { return smtp.HasExited; } }) && !smtp.HasExited, "python3 smtpd did not start");
                    foreach (var (key, value) in new[] { ("emailSenderHost", "127.0.0.1"), ("emailSenderPort", port.ToString()), ("emailSenderUsername", "mde@example.org"), ("emailSenderPassword", "secret") })
                        SmartUtil.CurrentSmartForm.SetPrefValue(key, value);

                    // the capture open on a page, named in the where clause as a config does
                    SmartUtil.CurrentCapture = capture;
                    var action = new EmailSendLocalInventories { Recipient = "office@example.org", Subject = "Inventur", TextBody = "<p>Inventur</p>", CaptureWhere = "id = {CurrentCaptureId}", DeleteCaptureAfterSending = false };
                    // Perform blocks on the question, so it runs on a worker thread while this
                    // thread waits for the question on the screen and answers it.
                    var send = System.Threading.Tasks.Task.Run(() => action.Perform());
                    Assert.True(Until(() => app.Screen.Contains("Soll die Buchung gespeichert werden?")), app.Screen);
                    app.Do("answer Ja");
                    Assert.True(send.Wait(TimeSpan.FromSeconds(30)) && send.Result, app.Screen);
                    Assert.True(Until(() => { lock (output) return output.ToString().Contains("END MESSAGE"); }), output.ToString());

                    var lines = output.ToString().Split('\n').Select(l => l.TrimEnd('\r')).ToList();
                    // AUTH PLAIN carries base64 of a NUL, the user, a NUL and the password; the
                    // script prints the argument it received after the word AUTH.
                    Assert.Contains("AUTH PLAIN " + Convert.ToBase64String(Encoding.UTF8.GetBytes("\0mde@example.org\0secret")), lines);
                    // The message lies between the server's MESSAGE FOLLOWS and END MESSAGE lines;
                    // the X-Peer line is dropped so it does not become a header of the parsed
                    // message.
                    var text = string.Join("\n", lines.SkipWhile(l => !l.Contains("MESSAGE FOLLOWS")).Skip(1).TakeWhile(l => !l.Contains("END MESSAGE")).Where(l => !l.StartsWith("X-Peer:")));
                    var message = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(text)));
                    Assert.Equal("office@example.org", message.To.Mailboxes.Single().Address);
                    Assert.Equal("Inventur", message.Subject);
                    var csv = message.Attachments.OfType<MimePart>().Single();
                    Assert.EndsWith("_inventory.csv", csv.FileName);
                    var content = new MemoryStream();
                    csv.Content.DecodeTo(content);
                    Assert.Contains("A-3636", Encoding.UTF8.GetString(content.ToArray()));
                    // With DeleteCaptureAfterSending false the row stays, so it must now carry
                    // isSended = 1.
                    Assert.True(DataAccess.Exists(typeof(CsInventory), "id = ? AND isSended = 1", capture.Id));
                }
                finally
                {
                    // The server is killed only if still running, and the capture and login are
                    // put back even when an assert failed, since later tests share them.
                    if (!smtp.HasExited) smtp.Kill();
                    SmartUtil.CurrentCapture = currentCapture;
                    app.LoginAsDemo();
                }
            }
        }
    }
}
