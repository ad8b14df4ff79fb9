/*
 * Puts a mail with a frame attachment into a local IMAP mailbox through MailKit. It then runs
 * btPobierzMaile_Click with frmMain pointed at that mailbox and at the local database host. The
 * test expects a buffer line for module 33333333 that ends with the frame.
 */
using System;
using System.Text;
using MailKit.Security;
using MimeKit;
using Xunit;

namespace PCComm.Tests
{
    public class ServerReadingsTests
    {
        // Needs .ci/mariadb.sh (account test/test, source "mail", device koncentrator@mailbox.example | Readout data)
        // and .ci/imap.sh (mailbox odczyty@mailbox.example / haslo on 127.0.0.1:1143, no SSL).
        [Fact]
        public void ABufferMailOfTheDayInTheMailboxIsDownloadedIntoTheBuffer()
        {
            string ramka = "1E44B40933333333" + "05077A00000000" + "001321436500" + "00000000000000000000";
            // Opening a TCP connection to port 3306 throws if nothing listens there, so the test
            // fails at once when the database is down. The connection is closed immediately.
            using (new System.Net.Sockets.TcpClient("127.0.0.1", 3306)) { }
            using (var imap = new MailKit.Net.Imap.ImapClient())
            {
                imap.Connect("127.0.0.1", 1143, SecureSocketOptions.None);
                imap.Authenticate("odczyty@mailbox.example", "haslo");
                // The subject carries the module ID, and the mail is dated now so that it falls on
                // the day chosen in the calendar below.
                var mail = new MimeMessage { Subject = "Readout data ID: 33333333", Date = DateTimeOffset.Now };
                mail.From.Add(MailboxAddress.Parse("koncentrator@mailbox.example"));
                mail.To.Add(MailboxAddress.Parse("odczyty@mailbox.example"));
                var tresc = new BodyBuilder { TextBody = "odczyty" };
                // The attachment is the frame as ASCII text followed by CRLF.
                tresc.Attachments.Add("odczyty.txt", Encoding.ASCII.GetBytes(ramka + "\r\n"));
                mail.Body = tresc.ToMessageBody();
                // Appending stores the mail directly in the Inbox, without any sending step.
                imap.Inbox.Append(new MailKit.AppendRequest(mail));
                imap.Disconnect(true);
            }

            using (var form = ProgramStart.Uruchom())
            {
                // The database server and the IMAP server are both on the same local host.
                form.serwerBazyOdczytow = form.imapHost = "127.0.0.1";
                form.imapPort = 1143;
                form.imapSsl = false;
                form.tbLogin.Text = form.tbHaslo.Text = "test";
                form.tbMailUserName.Text = "odczyty";
                form.cbImapDomain.Text = "@mailbox.example";
                form.tbMailPassword.Text = "haslo";
                // Selects today in the calendar so that the downloaded mails include the one
                // appended above.
                form.monthCalendar1.SetDate(DateTime.Today);
                form.comm.listaOdczytow.Clear();

                form.btPobierzMaile_Click(null, EventArgs.Empty);

                Assert.Contains(form.comm.listaOdczytow, l => l.StartsWith("33333333 | ") && l.EndsWith(ramka));
                form.Close();
            }
        }
    }
}
