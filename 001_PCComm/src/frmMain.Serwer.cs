using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Common.Converters;
using MySql.Data.MySqlClient;
using PCComm.Commons;
using PCComm.Frc;

namespace PCComm
{
    /// <summary>
    /// Download of readings from the server (Program.cs PobierzBuforyZSerwera: MySQL account, then the
    /// mailbox, the portal API or the FRC http folder), the "On-line" reading mode; sending of the
    /// buffer's frames to the Portal, by e-mail or to the server's mailbox.
    /// </summary>
    public partial class frmMain
    {
        // Hosts of the server download (App.config appSettings).
        internal string serwerBazyOdczytow = Ustawienie("ReadingsDbHost", "db.meterportal.example");
        internal string imapHostWelnotix = Ustawienie("ImapHostWelnotix", "mail.meterportal.example");
        internal string imapHost = Ustawienie("ImapHost", "imap.mailhost.example");
        internal int imapPort = int.Parse(Ustawienie("ImapPort", "993"));
        internal bool imapSsl = bool.Parse(Ustawienie("ImapSsl", "true"));
        // Address of the Portal's readings mailbox (not named by the code).
        internal string adresPortalu = Ustawienie("PortalReadingsAddress", "readings@meterportal.example");

        internal bool OpenConnection(MySqlConnection connection)
        {
            try
            {
                connection.Open();
                return true;
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Brak połączenia z serwerem: " + ex.Message);
                return false;
            }
        }

        internal void CloseConnection(MySqlConnection connection)
        {
            connection.Close();
        }

        internal string CalculateMD5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("X2")));
        }

        /// <summary>The concentrators' mailbox: user name with the chosen domain ("@...").</summary>
        internal string ServerNazwaUsera()
        {
            return tbMailUserName.Text.Trim() + cbImapDomain.Text.Trim();
        }

        internal string ServerHaslo()
        {
            return tbMailPassword.Text;
        }

        /// <summary>
        /// Readings of the day from the FRC http folder (frcHttpAddress/yyyy-MM-dd, files named after the
        /// devices' phrases), like ReadFromPortal: returns how many readings came.
        /// </summary>
        internal int ReadFromFrc(DateTime dzienOdczytow, List<string> numery, List<string> listaUrzadzen, int licznik, RemoteCertificateValidationCallback scvc, string frcHttpAddress)
        {
            var phrases = listaUrzadzen.Select(x => x.Split(new[] { '|' })[1]).Where(y => y.Any()).ToList();
            importReadingsReportControl.AddMessage($"Pobieranie plików FRC dla: {string.Join(", ", phrases)}\n");

            var pliki = FrcReader.GetReadings(dzienOdczytow, phrases, frcHttpAddress);
            var readings = new List<byte[]>();
            foreach (var plik in pliki)
            {
                readings.AddRange(plik.Readings);
                if (trybSuperAdmin)
                    importReadingsReportControl.AddColorMessage($"{plik.FileName} - {plik.Readings.Count} odczytów\n", Color.Green);
            }

            licznik = readings.Count;
            importReadingsReportControl.AddMessage($"\nPobrano {readings.Count} odczytów\n");

            trwaPobieranieBuforowZSerwera = true;
            var importResult = wczytajZbytearray(readings, dzienOdczytow, numery, NumberListForSearch);
            if (importResult.Total == 0)
                importReadingsReportControl.AddColorMessage("Brak odczytów w pliku\n", Color.Purple);
            else if (importResult.CatchedObservables.Any())
                importReadingsReportControl.AddMessage("Zawiera: " + string.Join(", ", importResult.CatchedObservables));
            trwaPobieranieBuforowZSerwera = false;

            return licznik;
        }

        /// <summary>Each day selected in the calendar is downloaded for the radio numbers of the list.</summary>
        internal void btPobierzMaile_Click(object sender, EventArgs e)
        {
            List<string> numery = odczytyTab.Rows.Cast<DataRow>().Select(r => r[colOdczytyRadioNR].ToString().Trim())
                .Where(n => n.Length > 0).Distinct().ToList();
            przerwijPobieranieMaili = false;
            btPobierzMaile.Enabled = false;
            btPrzerwij.Enabled = true;
            for (DateTime dzien = monthCalendar1.SelectionStart.Date; dzien <= monthCalendar1.SelectionEnd.Date && !przerwijPobieranieMaili; dzien = dzien.AddDays(1))
                PobierzBuforyZSerwera(dzien, numery);
            btPobierzMaile.Enabled = true;
            btPrzerwij.Enabled = false;
        }

        private void btPrzerwij_Click(object sender, EventArgs e)
        {
            przerwijPobieranieMaili = true;
        }

        private void btTrybOdczytu_OnLine_Click(object sender, EventArgs e)
        {
            panelOdczytyOnline.Visible = true;
            btTrybOdczytu_OnLine.BackColor = Color.GreenYellow;
            btTrybOdczytu_WalkBy.BackColor = Color.LightGray;
        }

        private void btTrybOdczytu_WalkBy_Click(object sender, EventArgs e)
        {
            panelOdczytyOnline.Visible = false;
            btTrybOdczytu_WalkBy.BackColor = Color.GreenYellow;
            btTrybOdczytu_OnLine.BackColor = Color.LightGray;
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        /// <summary>The range of readings is how many days the calendar lets select at once.</summary>
        private void nudZasiegOdczytowOnline_ValueChanged(object sender, EventArgs e)
        {
            // A selection longer than the new range is shortened first: the limit cannot go below it.
            DateTime koniec = monthCalendar1.SelectionStart.AddDays((int)nudZasiegOdczytowOnline.Value - 1);
            if (monthCalendar1.SelectionEnd > koniec) monthCalendar1.SelectionEnd = koniec;
            monthCalendar1.MaxSelectionCount = (int)nudZasiegOdczytowOnline.Value;
        }

        /// <summary>The frames of the buffer (from column 69 of its lines, length byte first).</summary>
        private List<byte[]> RamkiBufora()
        {
            return comm.listaOdczytow.Select(l => PocketUtils.HexToByte(l.Substring(69).Trim())).ToList();
        }

        private void WyslijOdczytyMailem(string adresat)
        {
            MessageBox.Show(Buffer2Portal.SendEmailWithReadings(adresat, RamkiBufora(), "Odczyty Hydrolink " + numerID,
                DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss")));
        }

        private void btPortalSend_Click(object sender, EventArgs e)
        {
            WyslijOdczytyMailem(adresPortalu);
        }

        private void btOdczytyMailem_Click(object sender, EventArgs e)
        {
            string adresat = Prompt.ShowDialog("Adres e-mail", btOdczytyMailem.Text).Trim();
            if (adresat.Length > 0) WyslijOdczytyMailem(adresat);
        }

        /// <summary>"->": the frames go to the concentrators' mailbox of the server (Ustawienia skrzynki).</summary>
        private void btWyslijNaSerwer_Click(object sender, EventArgs e)
        {
            WyslijOdczytyMailem(ServerNazwaUsera());
        }
    }
}
