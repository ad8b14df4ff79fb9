using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common.Models;
using Microsoft.Win32;
using static Common.Converters.PocketUtils;

namespace PCComm
{
    // Readings files into the buffer, the transmission password of old-type modules,
    // decryption and NFC keys, buffer logs.
    public partial class frmMain
    {
        private void btBufferLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Odczyty (*.raw;*.bin;*.txt;*.att)|*.raw;*.bin;*.txt;*.att|All files (*.*)|*.*";
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                WczytajPlikOdczytow(openFileDialog1.FileName);
        }

        private void btPrzypiszOdczytyZPliku_Click(object sender, EventArgs e)
        {
            btBufferLoad_Click(sender, e);
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            btBufferLoad_Click(sender, e);
        }

        /// <summary>
        /// A buffer file (.raw, replaces the buffer), an FRC receiver dump (.bin, replaces it) or a
        /// concentrator file (C1/C3 or C2 text, added to it) goes into the buffer and the grid.
        /// </summary>
        internal void WczytajPlikOdczytow(string plik)
        {
            string rozszerzenie = Path.GetExtension(plik).ToLower();
            if (rozszerzenie == ".raw") wczytajZRAW(plik);
            else if (rozszerzenie == ".bin") WczytajZBin(plik);
            else if (sprawdzRodzajPliku(plik) == rodzajPlikuTXT.C1C3) wczytajZTXT_C1_C3(plik, DateTime.Now, new List<string>(), NumberListForSearch);
            else wczytajZTXT_C2(plik, DateTime.Now, new List<string>(), NumberListForSearch);
            przypiszOdczytyZBufora();
        }

        private rodzajPlikuTXT sprawdzRodzajPliku(string sciezkaPliku)
        {
            // C2 writes comma-separated records (^SCDATA: "WMBUS",time,no,rssi,..,"frame"), C1/C3 one hex frame a line.
            return File.ReadLines(sciezkaPliku).Any(l => l.Contains(",")) ? rodzajPlikuTXT.C2 : rodzajPlikuTXT.C1C3;
        }

        /// <summary>Frames (length byte first, as in C1/C3 files) decoded the way wczytajZTXT_C1_C3 decodes its lines.</summary>
        internal global::Common.Models.RecordsImportResult wczytajZbytearray(List<byte[]> odczyty, DateTime czasOdczytu, List<string> numery, List<string> observables)
        {
            string plik = Path.GetTempFileName();
            File.WriteAllLines(plik, odczyty.Select(o => ByteToHexWithoutSpace(o)));
            var wynik = wczytajZTXT_C1_C3(plik, czasOdczytu, numery, observables);
            File.Delete(plik);
            return wynik;
        }

        // The program's own password (up to 6 characters, the 6 bytes of the key) in the
        // registry as hex ("transmissionPassword"); comm.hasloDoUzywania returns it when set.
        private static byte[] HasloZTekstu(string tekst)
        {
            return Encoding.ASCII.GetBytes(tekst.PadRight(6, '\0'));
        }

        /// <summary>Reads the program's password from the registry (at start-up).</summary>
        internal void WczytajHasloProgramu()
        {
            using (RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru))
            {
                string haslo = rejestr.GetValue("transmissionPassword", "").ToString();
                comm.hasloProgramu = haslo.Length == 12 ? HexToByte(haslo) : null;
            }
            chHasloUstalone.Checked = comm.hasloProgramu != null;
        }

        private void ZapiszHasloProgramu(byte[] haslo)
        {
            using (RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, true))
                rejestr.SetValue("transmissionPassword", haslo == null ? "" : ByteToHexWithoutSpace(haslo));
            comm.hasloProgramu = haslo;
            chHasloUstalone.Checked = haslo != null;
            mtbHasloObecne.Text = mtbHasloNowe.Text = mtbHasloWeryfikacja.Text = "";
            btUstawHaslo_Click(this, EventArgs.Empty);
        }

        private void btUstawHaslo_Click(object sender, EventArgs e)
        {
            // The group widens to the left to show the panel of the three fields.
            panelUstawHaslo.Visible = !panelUstawHaslo.Visible;
            int szerokosc = panelUstawHaslo.Visible ? panelUstawHaslo.Right + 8 : 155;
            grHasloSzyfrowaniaTransmisji.Left += grHasloSzyfrowaniaTransmisji.Width - szerokosc;
            grHasloSzyfrowaniaTransmisji.Width = szerokosc;
            mtbHasloObecne_TextChanged(sender, e);
        }

        private void mtbHasloObecne_TextChanged(object sender, EventArgs e)
        {
            // A new password (or removal) only after the one in force is typed; with none set the field stays empty.
            bool zgodne = comm.hasloProgramu == null ? mtbHasloObecne.Text == "" : HasloZTekstu(mtbHasloObecne.Text).SequenceEqual(comm.hasloProgramu);
            mtbHasloNowe.Enabled = mtbHasloWeryfikacja.Enabled = btHasloUstawNowe.Enabled = zgodne;
            btUsunHaslo.Visible = zgodne && comm.hasloProgramu != null;
        }

        internal void btHasloUstawNowe_Click(object sender, EventArgs e)
        {
            if (mtbHasloNowe.Text.Length == 0 || mtbHasloNowe.Text != mtbHasloWeryfikacja.Text)
            {
                MessageBox.Show(ed("langOperacjaNieudana"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ZapiszHasloProgramu(HasloZTekstu(mtbHasloNowe.Text));
        }

        private void btUsunHaslo_Click(object sender, EventArgs e)
        {
            ZapiszHasloProgramu(null);
        }

        /// <summary>Up to 6 characters; Enter goes on to the next field, or saves.</summary>
        private void KlawiszHasla(MaskedTextBox pole, KeyPressEventArgs e, Action dalej)
        {
            if (e.KeyChar == (char)Keys.Enter) dalej();
            e.Handled = e.KeyChar == (char)Keys.Enter || (!char.IsControl(e.KeyChar) && pole.TextLength >= 6);
        }

        private void mtbHasloObecne_KeyPress(object sender, KeyPressEventArgs e)
        {
            KlawiszHasla(mtbHasloObecne, e, () => mtbHasloNowe.Focus());
        }

        private void mtbHasloNowe_KeyPress(object sender, KeyPressEventArgs e)
        {
            KlawiszHasla(mtbHasloNowe, e, () => mtbHasloWeryfikacja.Focus());
        }

        private void mtbHasloWeryfikacja_KeyPress(object sender, KeyPressEventArgs e)
        {
            KlawiszHasla(mtbHasloWeryfikacja, e, () => btHasloUstawNowe_Click(sender, e));
        }

        // The global OMS key, keys of single sensors from a file, the NFC key.
        internal void tbKeyAES_TextChanged(object sender, EventArgs e)
        {
            if (Regex.IsMatch(tbKeyAES.Text, "^[0-9A-Fa-f]{32}$")) comm.AES_Key = HexToByte(tbKeyAES.Text);
        }

        private void tbKeyAES_Leave(object sender, EventArgs e)
        {
            // An incomplete key is replaced by the one in force.
            tbKeyAES.Text = ByteToHexWithoutSpace(comm.AES_Key);
        }

        private void btReadingsKeyUnlock_Click(object sender, EventArgs e)
        {
            grKluczAES.Enabled = !grKluczAES.Enabled;
            btReadingsKeyUnlock.ImageIndex = grKluczAES.Enabled ? 1 : 0;
        }

        private void btWybierzPlikKluczyAES_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Klucze (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) tbPlikKluczyAES.Text = openFileDialog1.FileName;
        }

        /// <summary>
        /// Keys file (its real format is unknown): a line "sensor number;32 hex digits of the key", e.g.
        /// "12345678;000102030405060708090A0B0C0D0E0F". Other lines are skipped; a sensor already held gets the new key.
        /// </summary>
        internal void btDoczytajKluczeZPliku_Click(object sender, EventArgs e)
        {
            foreach (string linia in File.ReadAllLines(tbPlikKluczyAES.Text))
            {
                string[] pola = linia.Split(';');
                if (pola.Length < 2 || !Regex.IsMatch(pola[1].Trim(), "^[0-9A-Fa-f]{32}$")) continue;
                var klucz = comm.ListaKluczy.GetAll().FirstOrDefault(k => k.SensorNo == pola[0].Trim());
                if (klucz != null) klucz.UpdateKey(HexToByte(pola[1].Trim()));
                else comm.ListaKluczy.Add(new SensorKey(pola[0].Trim(), HexToByte(pola[1].Trim())));
            }
            rtbDisplay.AppendText("Klucze OMS: " + comm.ListaKluczy.Count() + "\n");
        }

        private void btSaveOMSKeys_Click(object sender, EventArgs e)
        {
            // The keys held, in the format btDoczytajKluczeZPliku reads.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Klucze (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.DefaultExt = "txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                File.WriteAllLines(saveFileDialog1.FileName, comm.ListaKluczy.GetAll().Select(k => k.SensorNo + ";" + ByteToHexWithoutSpace(k.Key)));
        }

        private void tbNfcKey_TextChanged(object sender, EventArgs e)
        {
            // Saved as "nfcKey" by ZapiszRejestr; the NFC lock of the IWM-TX5 tab uses it. Only hex digits are kept.
            string klucz = new string(tbNfcKey.Text.Where(Uri.IsHexDigit).ToArray());
            if (klucz != tbNfcKey.Text) tbNfcKey.Text = klucz;
            iwmTx51control.KluczNfc = tbNfcKey.Text;
        }

        // Logs of the readings buffer (ZapiszLogOdczytow, frmMain.Start.cs).
        private void btWybierzFolderLogow_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.SelectedPath = tbFolderLogow.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) tbFolderLogow.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btZapiszLog_Click(object sender, EventArgs e)
        {
            ZapiszLogOdczytow();
        }
    }
}
