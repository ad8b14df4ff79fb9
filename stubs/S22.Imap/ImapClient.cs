// Stand-in for the S22.Imap library (not served by NuGet here): a small IMAP client with the members the
// program calls (Program.cs ReadFromMailbox), handed on to MailKit. Messages come back as
// System.Net.Mail.MailMessage like in S22.Imap; the mailbox is always INBOX, opened read-only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Security;
using MailKit;
using MailKit.Security;
using MimeKit;

namespace S22.Imap
{
    public class ImapClient : IDisposable
    {
        private readonly MailKit.Net.Imap.ImapClient client = new MailKit.Net.Imap.ImapClient();

        /// <summary>
        /// Connects (ssl: TLS from the start, otherwise plain) and logs in at once, as S22.Imap does.
        /// </summary>
        public ImapClient(string hostname, int port, string username, string password, AuthMethod method,
            bool ssl, RemoteCertificateValidationCallback validate)
        {
            client.ServerCertificateValidationCallback = validate;
            client.Connect(hostname, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            // AuthMethod.Login is the IMAP LOGIN command: without SASL mechanisms MailKit falls back to it.
            client.AuthenticationMechanisms.Clear();
            client.Authenticate(username, password);
        }

        /// <summary>UIDs of the INBOX messages that meet the condition.</summary>
        public IEnumerable<uint> Search(SearchCondition criteria)
        {
            return Inbox().Search(criteria.Query).Select(x => x.Id).ToList();
        }

        /// <summary>
        /// The message with that UID as a MailMessage (subject, headers and, unless NoAttachments, the
        /// attached files).
        /// </summary>
        public MailMessage GetMessage(uint uid, FetchOptions options = FetchOptions.Normal)
        {
            MimeMessage message = Inbox().GetMessage(new UniqueId(uid));

            MailMessage mail = new MailMessage();
            mail.Subject = message.Subject;
            foreach (Header header in message.Headers)
                mail.Headers.Add(header.Field, header.Value);

            if (options != FetchOptions.NoAttachments)
            {
                foreach (MimePart part in message.BodyParts.OfType<MimePart>().Where(p => p.IsAttachment || p.FileName != null))
                {
                    MemoryStream stream = new MemoryStream();
                    part.Content.DecodeTo(stream);
                    stream.Position = 0;
                    Attachment attachment = new Attachment(stream, new System.Net.Mime.ContentType(part.ContentType.MimeType));
                    attachment.Name = part.FileName;
                    mail.Attachments.Add(attachment);
                }
            }
            return mail;
        }

        public void Dispose()
        {
            if (client.IsConnected)
                client.Disconnect(true);
            client.Dispose();
        }

        private IMailFolder Inbox()
        {
            if (!client.Inbox.IsOpen)
                client.Inbox.Open(FolderAccess.ReadOnly);
            return client.Inbox;
        }
    }
}
