using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCComm
{
    // Program options: the registry reader that mirrors ZapiszRejestr, the option handlers,
    // and the CSV export column list.
    public partial class frmMain
    {
        /// <summary>
        /// Reads back what ZapiszRejestr writes. A missing value keeps the designer default. With
        /// no language stored wybranoJezyk stays -1 (the language is then asked for).
        /// </summary>
        internal void WczytajRejestr()
        {
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru);
            void Flaga(CheckBox ch, string nazwa)
            {
                ch.Checked = rejestr.GetValue(nazwa, ch.Checked ? "1" : "0").ToString() == "1";
            }

            // codes in the order of the Language enum
            RadioButton[] rbJezyki = { rbPolski, rbAngielski, rbWloski, rbFrancuski, rbHiszpanski, rbCzeski, rbRuski, rbFinski, rbWegierski, rbChorwacki };
            wybranoJezyk = Array.IndexOf(new[] { "pl", "en", "it", "fr", "es", "cz", "ru", "fi", "hu", "cr" }, rejestr.GetValue("language", "").ToString());
            if (wybranoJezyk >= 0) rbJezyki[wybranoJezyk].Checked = true;

            Flaga(chIgnorujPlombe, "ignoreopen");
            Flaga(chIgnorujQmax, "ignoreqmax");
            Flaga(chIgnorujWsteczny, "ignorebackward");
            tbFolderLogow.Text = rejestr.GetValue("LogFolder", tbFolderLogow.Text).ToString();
            Flaga(chLogowanieBufora, "Logging");
            // "HistoryShift" is always written as "0" and has no control.
            Flaga(chOznaczZerowe, "signZeros");

            switch (rejestr.GetValue("LastCPExportSelected", "").ToString())
            {
                case "1250": rbWin.Checked = true; break;
                case "852": rbDOS.Checked = true; break;
                case "unicode": rbUnicode.Checked = true; break;
            }

            tbSeparator.Text = rejestr.GetValue("recordsSavingSeparator", tbSeparator.Text).ToString();
            tbImportSeparator.Text = rejestr.GetValue("importSeparator", tbImportSeparator.Text).ToString();
            // The CSV columns ("CSVcolumns") are read by UstawKolumnyOdczytow, called after this.

            // four digits and two truncate flags by position, e.g. "323210" (see ZapiszRejestr)
            string rounding = rejestr.GetValue("Rounding", "").ToString();
            if (rounding.Length == 6)
            {
                nudWyswietlanieBiezace.Value = rounding[0] - '0';
                nudWyswietlanieHistoryczne.Value = rounding[1] - '0';
                nudZapisBiezace.Value = rounding[2] - '0';
                nudZapisHistoryczne.Value = rounding[3] - '0';
                chWyswietlanieUcinaj.Checked = rounding[4] == '1';
                chZapisUcinaj.Checked = rounding[5] == '1';
            }

            Flaga(chBmetersMode, "BMode");
            Flaga(chAutozapisOdczytow, "CSVautosave");
            Flaga(chBlokadaNiezgodnychNumerow, "BlockIncorrectWaterNr");
            Flaga(chNadpisujPo4Godzinach, "ProtectReadings4Hours");
            Flaga(chUpdateCheck, "UpdateCheck");
            nudWielkoscBufora.Value = Convert.ToDecimal(rejestr.GetValue("BufferSize", nudWielkoscBufora.Value));
            (rejestr.GetValue("MeterNrLength", rbDlugoscNrWodom8.Checked ? "8" : "9").ToString() == "8" ? rbDlugoscNrWodom8 : rbDlugoscNrWodom9).Checked = true;
            cbPredefiniowanyZestawDanych.Text = rejestr.GetValue("PredefinedDataFormat", cbPredefiniowanyZestawDanych.Text).ToString();
            Flaga(chAdvancedView, "advancedView");

            tbKeyAES.Text = rejestr.GetValue("globalAESkey", tbKeyAES.Text).ToString();
            tbNfcKey.Text = rejestr.GetValue("nfcKey", tbNfcKey.Text).ToString();
            iwmTx51control.KluczNfc = tbNfcKey.Text;
            tbPlikKluczyAES.Text = rejestr.GetValue("AESKeysFile", tbPlikKluczyAES.Text).ToString();

            nudZasiegOdczytowOnline.Value = Convert.ToDecimal(rejestr.GetValue("serverReadingsRange", nudZasiegOdczytowOnline.Value));
            monthCalendar1.MaxSelectionCount = (int)nudZasiegOdczytowOnline.Value;
            tbMailUserName.Text = rejestr.GetValue("serverUsername", tbMailUserName.Text).ToString();
            cbImapDomain.Text = rejestr.GetValue("serverImapDomain", cbImapDomain.Text).ToString();
            string haslo = rejestr.GetValue("serverPassword", "").ToString();
            if (haslo.Length > 0) tbMailPassword.Text = StringUtil.Decrypt(haslo);
            Flaga(chHydrolinkOnline1BuforNaDobe, "serverSingleBufferDaily");

            rejestr.Close();
        }

        private void chAdvancedView_CheckedChanged(object sender, EventArgs e)
        {
            // Saved by ZapiszRejestr and applied after the restart; no code shows a direct effect.
        }

        private void chNadpisujPo4Godzinach_CheckedChanged(object sender, EventArgs e)
        {
            // "ProtectReadings4Hours", saved by ZapiszRejestr. The old-frame guard is switched by the codes
            // "stare" and of the production modes (frmMain.ZapisOdczytowIBufora.cs), not by this box.
        }

        private void rbDlugoscNrWodom8_CheckedChanged(object sender, EventArgs e)
        {
            // The meter number length is read from rbDlugoscNrWodom8.Checked where it is checked.
        }

        private void chBlokadaNiezgodnychNumerow_CheckedChanged(object sender, EventArgs e)
        {
            blokadaWprowadzaniaNieprawidlowych = chBlokadaNiezgodnychNumerow.Checked;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Saved as "BufferSize" by ZapiszRejestr; comm has no buffer size to set.
        }

        /// <summary>Item of lbExportAll/lbCSVcolumns: "NN name", NN the readings column index.</summary>
        private string PozycjaKolumny(int nr)
        {
            return nr.ToString("D2") + " " + gvOdczyty.Columns[nr].HeaderText;
        }

        /// <summary>
        /// Stores the column numbers of lbCSVcolumns, in order, as "CSVcolumns" (e.g. "01;02;11").
        /// ZapiszRejestr calls it while its own handle to the key is open. Under Mono closing any
        /// handle of a key invalidates the other open handles of it, so this one is flushed, not closed.
        /// </summary>
        internal void ZapiszKonfiguracjeKolumnOdczytowych()
        {
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rejestr.SetValue("CSVcolumns", string.Join(";", lbCSVcolumns.Items.Cast<object>().Select(x => x.ToString().Substring(0, 2))));
            rejestr.Flush();
        }

        /// <summary>
        /// Fills lbExportAll with every exportable column and lbCSVcolumns with the stored list;
        /// with none stored, all columns are exported (as ZapiszOdczyty does for an empty list).
        /// </summary>
        internal void UstawKolumnyOdczytow()
        {
            lbExportAll.Items.Clear();
            lbCSVcolumns.Items.Clear();
            // The _fullValue columns are not offered: the exporters read them through the column before them.
            for (int i = 0; i <= colOdczytyRev; i++)
                if (i != colOdczytyLitry_fullValue && !(i > colOdczytyStyczen && i <= colOdczytyGrudzien_fullValue && (i - colOdczytyStyczen) % 2 == 1))
                    lbExportAll.Items.Add(PozycjaKolumny(i));

            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru);
            string kolumny = rejestr.GetValue("CSVcolumns", "").ToString();
            rejestr.Close();
            if (kolumny.Length == 0)
                lbCSVcolumns.Items.AddRange(lbExportAll.Items.Cast<object>().ToArray());
            else
                foreach (string nr in kolumny.Split(';'))
                    lbCSVcolumns.Items.Add(PozycjaKolumny(Convert.ToInt32(nr)));
        }
    }
}
