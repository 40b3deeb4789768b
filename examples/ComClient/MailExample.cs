using System;
using System.IO;

namespace ComClient
{
    /// <summary>
    /// The mail component (006): ComClient Mail &lt;port&gt; [web] [user password] sends one HTML message with
    /// Cc, Bcc and an attachment to the SMTP stand-in on 127.0.0.1; "web" takes the CDO route.
    /// </summary>
    public static class MailExample
    {
        public static void Run(string[] args)
        {
            var attachment = Path.Combine(Path.GetTempPath(), "MailExample.txt");
            File.WriteAllText(attachment, "attached text");
            dynamic mail = Microsoft.VisualBasic.Interaction.CreateObject("DralaVia.Mail");
            mail.SMTPServer = "127.0.0.1";
            mail.SmtpServerPort = int.Parse(args[0]);
            mail.EnableSSL = mail.UseImplicitSSL = args.Length > 1 && args[1] == "web";
            if (args.Length > 3)
            {
                mail.UseDefaultCredentials = false;
                mail.UserCredential = args[2];
                mail.PasswordCredential = args[3];
            }
            mail.From = "office@example.com";
            mail.DisplayName = "Office";
            mail.To = "customer@example.com";
            mail.Cc = "sales@example.com";
            mail.Bcc = "archive@example.com";
            mail.SaveACopy = 0;
            mail.Subject = "Invoice 42";
            mail.Body = "<p>Please find <b>invoice 42</b> attached.</p>";
            mail.IsBodyHtml = true;
            mail.Attachments = attachment;
            mail.Send();
            Console.WriteLine("ErrorDescription: \"" + mail.ErrorDescription + "\"");
        }
    }
}
