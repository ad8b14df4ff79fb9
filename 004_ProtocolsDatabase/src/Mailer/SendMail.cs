/*
 * Sends one e-mail over SMTP with optional file attachments and reports either success or the
 * exception text in a SendMailResponse. Host, port and SSL come from application settings with
 * fallbacks. The devices text and devices file are included only for recipients flagged to receive
 * devices. When emptyMail is set, every attachment is dropped.
 */
using ProtocolsDatabase.Mailer.Models;
using Common.Models.Protocols;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.IO;

namespace ProtocolsDatabase.Mailer
{
    public static class SendMail
    {
        private static bool IsValidEmail(string email)
        {
            try
            {
                var addr = new System.Net.Mail.MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

        public static SendMailResponse SendMailWithFiles(Recipient recipient, List<string> filepaths, string topic, string bodytext, string bodyDevicesText, string devicesFileName, bool emptyMail = false)
        {
            // A port or SSL setting that cannot be parsed throws here, before any response is
            // built.
            using (SmtpClient smtpClient = new SmtpClient(System.Configuration.ConfigurationManager.AppSettings["ProtocolsSmtpHost"] ?? "smtp.sender.example", int.Parse(System.Configuration.ConfigurationManager.AppSettings["ProtocolsSmtpPort"] ?? "587")))
            {

                smtpClient.EnableSsl = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["ProtocolsSmtpSsl"] ?? "true");
                // Limits a synchronous send to 10 seconds.
                smtpClient.Timeout = 10000;
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.Credentials = new NetworkCredential("protocols@sender.example", "SMTP_PASSWORD");

                if (recipient.SendDevices)
                {
                    bodytext = bodytext + bodyDevicesText;
                }
                // Disposing the attachments closes their files, also when a later one fails to open
                // (under Mono, MailMessage.Dispose leaves them open).
                using (MailMessage mail = new MailMessage("protocols@sender.example", recipient.Email, topic, bodytext))
                using (mail.Attachments)
                {
                    mail.BodyEncoding = Encoding.UTF8;
                    mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
            

                    if (!emptyMail)
                    {
                        foreach (string filename in filepaths)
                        {
                            // Empty paths in the list are skipped.
                            if (filename.Length > 0)
                            {
                                // The devices file is matched by exact path string, so it must be
                                // passed exactly as it appears in filepaths.
                                if (!recipient.SendDevices && filename.Equals(devicesFileName))
                                {
                                    continue;
                                }

                                // A missing or unreadable file throws here and leaves the method
                                // without a SendMailResponse, unlike a failed send.
                                Attachment data = new Attachment(filename, System.Net.Mime.MediaTypeNames.Application.Octet);
                                ContentDisposition disposition = data.ContentDisposition;

                                disposition.CreationDate = File.GetCreationTime(filename);
                                disposition.ModificationDate = File.GetLastWriteTime(filename);
                                disposition.ReadDate = File.GetLastAccessTime(filename);

                                disposition.FileName = Path.GetFileName(filename);
                                // Size and file times are read from disk and sent in the
                                // attachment's Content-Disposition header.
                                disposition.Size = new FileInfo(filename).Length;
                                disposition.DispositionType = DispositionTypeNames.Attachment;
                                mail.Attachments.Add(data);
                            }
                        }
                    }
                    SendMailResponse result = new SendMailResponse();
                    // Only send failures become an Error result; the full exception text goes into
                    // message for the caller.
                    try
                    {
                        smtpClient.Send(mail);
                        result.result = Mailer.Models.Result.OK;
                    }
                    catch (Exception e)
                    {
                        result.result = Mailer.Models.Result.Error;
                        result.message = e.ToString();
                    }
            
                    return result;
                }
            }
        }
    }
}
