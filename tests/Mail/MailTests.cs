using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Mail
{
    public class MailTests
    {
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "MailTests" + Process.GetCurrentProcess().Id);

        static DralaVia.Mail NewMail(int port, string subject)
        {
            return new DralaVia.Mail
            {
                SMTPServer = "127.0.0.1",
                SmtpServerPort = port,
                UseDefaultCredentials = false,
                From = "office@example.com",
                To = "customer@example.com",
                SaveACopy = 0,
                Subject = subject,
                Body = "text",
            };
        }

        /// <summary>
        /// Returns the text of the one saved message with this subject, or null when none was
        /// saved; SingleOrDefault throws if two share it, which the Guid in every subject avoids.
        /// </summary>
        static string Stored(string folder, string subject)
        {
            return Directory.GetFiles(folder).Select(File.ReadAllText).SingleOrDefault(t => t.Contains("Subject: " + subject));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MessageArrivesWithRecipientsHtmlBodyAndAttachment(bool webMail)
        {
            var folder = Folder + "open";
            var subject = "Parts " + Guid.NewGuid();
            var attachment = Path.Combine(Path.GetTempPath(), "MailTests.txt");
            File.WriteAllText(attachment, "attached text");
            var mail = NewMail(Stubs.Start("Smtp", folder), subject);
            // Run once plain and once with both SSL flags set.
            mail.EnableSSL = mail.UseImplicitSSL = webMail;
            mail.To = "customer@example.com";
            mail.Cc = "sales@example.com";
            mail.Bcc = "archive@example.com";
            mail.Attachments = attachment;
            mail.IsBodyHtml = true;
            mail.Body = "<p>Invoice <b>42</b></p>";

            mail.Send();

            Assert.Equal("", mail.ErrorDescription);
            var text = Stored(folder, subject);
            // The envelope lists all three recipients, Bcc included, while the header checks below
            // look only for To and Cc.
            Assert.Contains("X-Envelope-To: customer@example.com, sales@example.com, archive@example.com\r\n", text);
            // Multiline makes $ match before \n, so the \r of the CRLF line end must be matched
            // explicitly; the angle brackets are optional.
            Assert.Matches(new Regex("^To: <?customer@example.com>?\r$", RegexOptions.Multiline), text);
            Assert.Matches(new Regex("^Cc: <?sales@example.com>?\r$", RegexOptions.Multiline), text);
            Assert.Matches(new Regex("^content-type: text/html;.*\r\n(.*\r\n)*<p>Invoice <b>42</b></p>", RegexOptions.Multiline | RegexOptions.IgnoreCase), text);
            Assert.Matches(new Regex("^content-disposition: attachment; filename=\"?MailTests.txt\"?\r\n(.+\r\n)*\r\n" + Convert.ToBase64String(Encoding.ASCII.GetBytes("attached text")), RegexOptions.Multiline | RegexOptions.IgnoreCase), text);
        }

        [Fact]
        public void WithDefaultCredentialsTheMessageIsSentWithoutSignIn()
        {
            var folder = Folder + "open";
            var subject = "Default credentials " + Guid.NewGuid();
            var mail = NewMail(Stubs.Start("Smtp", folder), subject);
            mail.UseDefaultCredentials = true; // as the component starts
            mail.Send();
            Assert.Equal("", mail.ErrorDescription);
            Assert.NotNull(Stored(folder, subject));
        }

        [Fact]
        public void CredentialsAreSentAndWrongOnesRefused()
        {
            var folder = Folder + "auth";
            var port = Stubs.Start("Smtp", folder, "clerk", "s3cret");
            var subject = "Signed in " + Guid.NewGuid();
            var mail = NewMail(port, subject);
            mail.UserCredential = "clerk";
            mail.PasswordCredential = "s3cret";
            mail.Send();
            Assert.Equal("", mail.ErrorDescription);
            Assert.Contains("X-Authenticated-User: clerk\r\n", Stored(folder, subject));

            subject = "Refused " + Guid.NewGuid();
            mail = NewMail(port, subject);
            mail.UserCredential = "clerk";
            mail.PasswordCredential = "wrong";
            mail.Send();
            // 535 is SMTP's authentication-failed reply, and the refused message must not have
            // been saved.
            Assert.StartsWith("535 ", mail.ErrorDescription);
            Assert.Null(Stored(folder, subject));
        }

        [Fact]
        public void InvalidAddressAndUnreachableServerComeBackInErrorDescription()
        {
            var folder = Folder + "open";
            var subject = "Invalid " + Guid.NewGuid();
            var mail = NewMail(Stubs.Start("Smtp", folder), subject);
            mail.From = "office.example.com";
            mail.Send();
            Assert.StartsWith("L'indirizzo e-mail del mittente è errato;", mail.ErrorDescription);
            Assert.Null(Stored(folder, subject));

            foreach (var webMail in new[] { false, true })
            {
                // FreePort hands back a port it has just released, so nothing listens there and
                // the connection fails.
                mail = NewMail(Stubs.FreePort(), "Unreachable");
                mail.EnableSSL = mail.UseImplicitSSL = webMail;
                mail.Send();
                Assert.EndsWith("\r\nDestinatario: customer@example.com\r\nOggetto: Unreachable", mail.ErrorDescription);
            }
        }
    }
}
