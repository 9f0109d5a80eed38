using System.Collections.Specialized;
using System.IO;
using System.Net.Mail;
using System.Text;

namespace SystemMonitor
{
    /// <summary>
    /// Sends a status mail to Settings.AlertRecipients through the SMTP server of app.config's
    /// system.net/mailSettings. Keys Attachment1/Attachment2 name files to attach; every other key
    /// is a line of the body, Subject the subject.
    /// </summary>
    public static class Email
    {
        public static void Send(NameValueCollection content)
        {
            using (MailMessage message = new MailMessage())
            using (SmtpClient client = new SmtpClient())
            {
                message.To.Add(Settings.AlertRecipients);
                message.Subject = content["Subject"];
                StringBuilder body = new StringBuilder();
                foreach (string key in content.AllKeys)
                {
                    if (key.StartsWith("Attachment"))
                    {
                        if (File.Exists(content[key]))
                        {
                            message.Attachments.Add(new Attachment(content[key]));
                        }
                    }
                    else if (key != "Subject")
                    {
                        body.AppendLine(key + ": " + content[key]);
                    }
                }
                message.Body = body.ToString();
                client.Send(message);
            }
        }
    }
}
