/*
 * Sends a batch of raw readings by e-mail. Each reading becomes one line of uppercase hex in a
 * text file under the common application data folder, and that file goes out as an attachment over
 * SMTP. GetReady must run first, because it creates the outbox folders and sets the folder field
 * that the file path is built from. The SMTP host, port and SSL flag are read from settings once,
 * when the class is first used.
 */
using PCComm.Portal;

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace PCComm.Commons
{
    public static class Buffer2Portal
    {
        private static String folderNaMaile = "";
        // SMTP server of the readings mail (App.config appSettings).
        internal static string smtpHost = frmMain.Ustawienie("ReadingsSmtpHost", "smtp.eu.mailgun.org");
        /// <summary>
        /// int.Parse and bool.Parse throw on a setting that does not parse. These fields are set in
        /// the static initializer, so the first use of the class then fails.
        /// </summary>
        internal static int smtpPort = int.Parse(frmMain.Ustawienie("ReadingsSmtpPort", "587"));
        internal static bool smtpSsl = bool.Parse(frmMain.Ustawienie("ReadingsSmtpSsl", "true"));


        /// <summary>
        /// Returns "OK" when the message is sent, or the exception text when sending fails. Only
        /// the send step is inside the try, so errors while writing the file or building the
        /// attachment reach the caller.
        /// </summary>
        public static string SendEmailWithReadings(String adresat, List<byte[]> readings, String temat, string tresc)
        {
            GetReady();

            // The file is named after the local time down to hundredths of a second. The writer
            // below opens it with append set to false, so an existing file of that name is
            // overwritten.
            String sciezkaDoPliku = folderNaMaile + "\\" + DateTime.Now.ToString("yyyy-MM-dd HHmmss.ff") + ".txt";
            StringBuilder sb = new StringBuilder();
            System.IO.TextWriter textWriter;

            foreach (var reading in readings)
            {
                sb.Append(ByteToHexWithoutSpace(reading));
                sb.Append(Environment.NewLine);
            }

            textWriter = new System.IO.StreamWriter(sciezkaDoPliku, false);
            textWriter.Write(sb);
            textWriter.Close();

            string wynik = "OK";
            SmtpClient client = new SmtpClient();
            client.Port = smtpPort;
            client.EnableSsl = smtpSsl;
            client.Host = smtpHost;
            // Timeout is in milliseconds, so a send that takes longer than ten seconds fails and
            // its exception text is returned.
            client.Timeout = 10000;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            System.Net.ICredentialsByHost credentials = new NetworkCredential("readings-test@meters.example", "<SMTP_PASSWORD>");
            client.Credentials = credentials;

            MailMessage mailMessage = new MailMessage("noreply@meters.example", adresat, temat, tresc);
            mailMessage.BodyEncoding = System.Text.UTF8Encoding.UTF8;
            mailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

            if (sciezkaDoPliku.Length > 0)
            {
                // The file is attached as text/plain. The disposition copies the file's creation,
                // write and access times and its size, so the receiver sees the file's own
                // metadata.
                System.Net.Mime.ContentType ct = new System.Net.Mime.ContentType(System.Net.Mime.MediaTypeNames.Text.Plain);
                Attachment attachment = new Attachment(sciezkaDoPliku, ct.MediaType);

                // Add time stamp information for the file.
                System.Net.Mime.ContentDisposition disposition = attachment.ContentDisposition;
                disposition.CreationDate = System.IO.File.GetCreationTime(sciezkaDoPliku);
                disposition.ModificationDate = System.IO.File.GetLastWriteTime(sciezkaDoPliku);
                disposition.ReadDate = System.IO.File.GetLastAccessTime(sciezkaDoPliku);
                disposition.FileName = System.IO.Path.GetFileName(sciezkaDoPliku);
                disposition.Size = new System.IO.FileInfo(sciezkaDoPliku).Length;
                disposition.DispositionType = System.Net.Mime.DispositionTypeNames.Attachment;

                // Add the file attachment to this e-mail message.
                mailMessage.Attachments.Add(attachment);
            }

            try
            {
                client.Send(mailMessage);
            }
            catch (Exception ec)
            {
                wynik = ec.ToString();
            }

            return wynik;

        }

        /// <summary>
        /// Each byte becomes exactly two hex digits, left-padded with a zero, and the whole string
        /// is uppercased at the end; for example { 0x0A, 0xFF } gives "0AFF".
        /// </summary>
        private static string ByteToHexWithoutSpace(byte[] comByte)
        {
            var sb = new StringBuilder(comByte.Length * 3);
            foreach (byte b in comByte) sb.Append((Convert.ToString(b, 16)).PadLeft(2, '0').PadRight(2, ' '));
            return sb.ToString().ToUpper();
        }

        /// <summary>
        /// Creates the outbox folder and its subfolder when missing, then stores the subfolder path
        /// in folderNaMaile for the next file name.
        /// </summary>
        private static void GetReady()
        {
            //COMMON_APPDATA - Folder for data thats common for all users. (c:\ProgramData)
            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Outbox\\"))
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Outbox");
            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Outbox\\Hydrolink"))
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Outbox\\Hydrolink");
            folderNaMaile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Outbox\\Hydrolink";
        }

    }
}
