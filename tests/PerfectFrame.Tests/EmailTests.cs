/*
 * Each test gets its own Maildir folder and SMTP server process, created in the constructor and
 * removed in Dispose. The tests share the picture through the e-mail dialog. One test checks the
 * stored message and its JPEG attachment. The other checks that an empty recipient is reported
 * while the dialog stays open and nothing reaches the folder.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PerfectFrame.Tests
{
    /// <summary>
    /// Sends through a real SMTP server (Debian's python3-aiosmtpd) started on the host and port
    /// that the program's App.config names, storing each mail as a file.
    /// </summary>
    public class EmailTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per test instance keeps the mailboxes of separate runs apart.
        /// </summary>
        private readonly string mailbox = Path.Combine(Path.GetTempPath(), "perfectframe-mail-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public EmailTests()
        {
            // The Mailbox handler stores messages as a Maildir, which needs cur, new and tmp to
            // exist; delivered mail lands in new.
            foreach (string sub in new[] { "cur", "new", "tmp" })
                Directory.CreateDirectory(Path.Combine(mailbox, sub));

            SmtpNetworkElement network = ((SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp")).Network;
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l " + network.Host + ":" + network.Port + " -c aiosmtpd.handlers.Mailbox " + mailbox) { UseShellExecute = false });
            // Polls the port every 100 ms for up to 100 tries and returns as soon as a connection
            // succeeds, so the tests do not start before the server listens.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient(network.Host, network.Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            // The server is stopped and awaited before the folder is deleted recursively.
            server.Kill();
            server.WaitForExit();
            Directory.Delete(mailbox, true);
        }

        private static void Share(MainForm form, string to, Action<Form> whileOpen)
        {
            // The handler must be in place before the click that shows the dialog. It fills
            // recipient, subject and message, then runs the caller's action while the dialog is
            // open.
            Ui.WhenShown("SendEmailForm", dialog =>
            {
                Ui.Find<TextBox>(dialog, "toTextBox").Text = to;
                Ui.Find<TextBox>(dialog, "subjectTextBox").Text = "Our collage";
                Ui.Find<TextBox>(dialog, "messageTextBox").Text = "Here it is.";
                whileOpen(dialog);
            });
            Ui.Field<ToolStripMenuItem>(form, "byEmailToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void SendMailsPictureAsJpegAttachment()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Share(form, "friend@example.com", dialog => Ui.Find<Button>(dialog, "sendButton").PerformClick());
            }

            // Read after the main form is disposed; exactly one message must be in new.
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(mailbox, "new")).Single());
            Assert.Matches("(?m)^To: friend@example.com", mail);
            Assert.Matches("(?m)^Subject: Our collage", mail);
            // Captures the base64 body that follows the blank line after an image/jpeg
            // content-type header, matched case-insensitively.
            Match part = Regex.Match(mail, @"(?i)content-type: image/jpeg[\s\S]*?\r?\n\r?\n([A-Za-z0-9+/=\r\n]+)");
            Assert.True(part.Success);
            using (Image picture = Image.FromStream(new MemoryStream(Convert.FromBase64String(part.Groups[1].Value))))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, picture.RawFormat.Guid);
                // The attachment has the picture's full size, not the scaled canvas size.
                Assert.Equal(new Size((int)ConfigData.width, (int)ConfigData.height), picture.Size);
            }
        }

        [Fact]
        public void EmptyToIsReportedAndNothingIsSent()
        {
            string report = null;
            bool stayedOpen = false;
            using (MainForm form = Ui.ShowMainForm())
            {
                Share(form, "", dialog =>
                {
                    // Records the first non-empty text among the message box's controls, then
                    // closes the box.
                    Ui.WhenShown("MessageBoxForm", box => { report = box.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Length > 0); box.Close(); });
                    Ui.Find<Button>(dialog, "sendButton").PerformClick();
                    // Read right after the failed send, before Cancel closes the dialog.
                    stayedOpen = dialog.Visible;
                    Ui.Find<Button>(dialog, "cancelButton").PerformClick();
                });
            }

            Assert.NotNull(report);
            Assert.True(stayedOpen);
            Assert.Empty(Directory.GetFiles(Path.Combine(mailbox, "new")));
        }
    }
}
