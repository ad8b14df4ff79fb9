using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Converters;
using XLSsaver;

namespace PCComm
{
    // Export of the readings: the writers ZapiszOdczyty dispatches to that were missing, the autosave
    // and the shared text helpers of the export.
    public partial class frmMain
    {
        /// <summary>Every minute, with "Autozapis odczytów do CSV" on, the readings go in the own CSV format to autozapis.csv
        /// in the program folder; the save button turns green for a second.</summary>
        internal void timerAutozapisOdczyty_Tick(object sender, EventArgs e)
        {
            if (!chAutozapisOdczytow.Checked || odczytyTab.Rows.Count == 0) return;
            ZapiszWlasnyFormatOdczytow(Path.Combine(folderPlikowWelnoTix, "autozapis.csv"));
            btZapiszWlasnyFormatOdczytow.BackColor = Color.LightGreen;
            timerWylaczKolorPrzyciskuZapisu.Enabled = true;
        }

        private void timerWylaczKolorPrzyciskuZapisu_Tick(object sender, EventArgs e)
        {
            timerWylaczKolorPrzyciskuZapisu.Enabled = false;
            btZapiszWlasnyFormatOdczytow.BackColor = SystemColors.Control;
            btZapiszWlasnyFormatOdczytow.UseVisualStyleBackColor = true;
        }

        /// <summary>Rows to export: all, or with "Tylko zaznaczone" those ZapiszOdczyty marked in colZaznaczony.</summary>
        private IEnumerable<DataRow> WierszeDoZapisu()
        {
            return odczytyTab.Rows.Cast<DataRow>().Where(dr => !chZaznaczone.Checked || (bool)dr[colZaznaczony]);
        }

        /// <summary>
        /// The cell as exported: m3 and the months are written from the full value in the column after them,
        /// rounded for saving, as in ZapiszOdczytyDoExcel; an empty cell stays empty.
        /// </summary>
        private string WartoscDoZapisu(DataRow dr, int k)
        {
            if (dr[k].ToString().Length == 0 || (k != colOdczytyM3 && (k < colOdczytyStyczen || k > colOdczytyGrudzien_fullValue)))
                return dr[k].ToString();
            return ZaokraglWskazanie(Convert.ToDouble(dr[k + 1].ToString().Length > 0 ? dr[k + 1] : 0), 1, k == colOdczytyM3 ? 2 : 1);
        }

        /// <summary>The columns of lbCSVcolumns ("NN name") with their headers, one line per row, lines ending in "\n".</summary>
        private string WlasnyFormat(string separator)
        {
            List<int> kolumny = lbCSVcolumns.Items.Cast<object>().Select(x => (int)Convert.ToInt16(x.ToString().Substring(0, 2))).ToList();
            StringBuilder sb = new StringBuilder(string.Join(separator, kolumny.Select(k => gvOdczyty.Columns[k].HeaderText)) + "\n");
            foreach (DataRow dr in WierszeDoZapisu())
                sb.Append(string.Join(separator, kolumny.Select(k => WartoscDoZapisu(dr, k))) + "\n");
            return sb.ToString();
        }

        /// <summary>Writes text with CRLF line ends in the chosen code page: 852 (DOS), 1250 (Windows), otherwise UTF-16.</summary>
        private void ZapiszTekst(string sciezkaPliku, string tekst)
        {
            Encoding kodowanie = rbDOS.Checked ? Encoding.GetEncoding(852) : rbWin.Checked ? Encoding.GetEncoding(1250) : Encoding.Unicode;
            File.WriteAllText(sciezkaPliku, tekst.Replace("\n", "\r\n"), kodowanie);
        }

        /// <summary>Hydrolink csv, the default format: the columns chosen in lbCSVcolumns, separated by tbSeparator.</summary>
        internal void ZapiszWlasnyFormatOdczytow(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, WlasnyFormat(tbSeparator.Text));
        }

        /// <summary>Hydrolink XLS: the own format as an .xls sheet (XLS.CreateAndSaveSheet, numbers as numbers).</summary>
        internal void Zapisz_Hydrolink_XLS(string nazwaPliku)
        {
            XLS.CreateAndSaveSheet(WlasnyFormat("\t"), "\t", "Odczyty", nazwaPliku);
        }

        /// <summary>A new list (.15t, the layout of ZapiszListe) of the meters that have no reading yet.</summary>
        internal void ZapiszNowaListeZNieodczytanych(string nazwaPliku)
        {
            StringBuilder sw = new StringBuilder("|" + PocketUtils.ByteToHexWithoutSpace(comm.hasloDoUzywania()) + Environment.NewLine);
            sw.Append(string.Join("   ", gvLista.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) + Environment.NewLine);
            // the first columns of odczytyTab are the list columns, in the same order
            foreach (DataRow dr in WierszeDoZapisu().Where(dr => dr[colOdczytyCzasOdczytu].ToString().Trim().Length == 0))
                sw.Append(string.Join(";", Enumerable.Range(0, gvLista.ColumnCount).Select(k => dr[k].ToString())) + Environment.NewLine);
            sw.Append(Environment.NewLine); // no deleted records
            File.WriteAllText(nazwaPliku, sw.ToString());
        }

        /// <summary>The value chosen in FWybierzMiesiac (0 current, 1-12 that month), rounded for saving.</summary>
        private string StanDoZapisu(DataRow dr)
        {
            int k = selectedMonth == 0 ? colOdczytyLitry_fullValue : colOdczytyStyczen_fullValue + 2 * (selectedMonth - 1);
            return ZaokraglWskazanie(Convert.ToDouble(dr[k].ToString().Length > 0 ? dr[k] : 0), 1, selectedMonth == 0 ? 2 : 1);
        }

        /// <summary>yyyy-MM-dd: the date picked in FWybierzMiesiac, else the row's reading time, else today.</summary>
        private string DataDoZapisu(DataRow dr)
        {
            string s = dr[colOdczytyCzasOdczytu].ToString().Trim();
            if (wybranaDataOdczytuDoZapisuPliku.Year != 2000) return wybranaDataOdczytuDoZapisuPliku.ToString("yyyy-MM-dd");
            return s.Length >= 10 ? s.Substring(0, 4) + "-" + s.Substring(5, 2) + "-" + s.Substring(8, 2) : DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>Meter number, or radio number when FWybierzMiesiac chose it (wybranaKolumna 0).</summary>
        private string NumerDoZapisu(DataRow dr)
        {
            return dr[wybranaKolumna == 0 ? colOdczytyRadioNR : colOdczytyNrWodomierza].ToString().Trim();
        }

        /// <summary>Asks for month/number/date, then returns the header and one line per exported row ("\n" ends).</summary>
        private string ProstyFormat(string naglowek, Func<DataRow, string> wiersz)
        {
            new FWybierzMiesiac(this, true, false, true).ShowDialog();
            return naglowek + "\n" + string.Concat(WierszeDoZapisu().Select(dr => wiersz(dr) + "\n"));
        }

        // The layouts below are not implied by anything in the program: each is the plainest ';' text of the columns its name implies.
        internal void ZapiszOdczytyTstwmbus(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, "Radio;Stan;Czas odczytu\n" + string.Concat(WierszeDoZapisu().Select(dr =>
                dr[colOdczytyRadioNR].ToString().Trim() + ";" + WartoscDoZapisu(dr, colOdczytyM3) + ";" + dr[colOdczytyCzasOdczytu].ToString().Trim() + "\n")));
        }

        internal void ZapiszSACER(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat("Numer;Data;Stan", dr => NumerDoZapisu(dr) + ";" + DataDoZapisu(dr) + ";" + StanDoZapisu(dr)));
        }

        internal void ZapiszFormat_Sacer2(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat("Ulica;Lokal;Numer;Data;Stan", dr => dr[colOdczytyUlica].ToString().Trim() + ";" + dr[colOdczytyNr].ToString().Trim() + ";" + NumerDoZapisu(dr) + ";" + DataDoZapisu(dr) + ";" + StanDoZapisu(dr)));
        }

        internal void Zapisz_S_CZYNSZE(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat("Ulica;Lokal;Numer;Typ;Data;Stan", dr => dr[colOdczytyUlica].ToString().Trim() + ";" + dr[colOdczytyNr].ToString().Trim() + ";" + NumerDoZapisu(dr) + ";" + dr[colOdczytyTyp].ToString().Trim() + ";" + DataDoZapisu(dr) + ";" + StanDoZapisu(dr)));
        }

        internal void ZapiszFormat_S_CZYN_W(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat("ID;Numer;Data;Stan", dr => dr[colOdczytyID].ToString().Trim() + ";" + NumerDoZapisu(dr) + ";" + DataDoZapisu(dr) + ";" + StanDoZapisu(dr)));
        }

        internal void Zapisz_Bazan_Tch(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat("Numer;Typ;Data;Stan", dr => NumerDoZapisu(dr) + ";" + dr[colOdczytyTyp].ToString().Trim() + ";" + DataDoZapisu(dr) + ";" + StanDoZapisu(dr)));
        }

        internal void Zapisz_System_EKOplus(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat("Numer;Stan;Data", dr => NumerDoZapisu(dr) + ";" + StanDoZapisu(dr) + ";" + DataDoZapisu(dr)));
        }

        internal void Zapisz_AS(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat("ID;Numer;Data;Stan;Alarmy", dr => dr[colOdczytyID].ToString().Trim() + ";" + NumerDoZapisu(dr) + ";" + DataDoZapisu(dr) + ";" + StanDoZapisu(dr) + ";" + dr[colOdczytyAlarmy].ToString().Trim()));
        }

        // Unisoft: fixed width, number 20 left, date 10, value 15 right (plainest fixed-width form)
        internal void Zapisz_Unisoft(string nazwaPliku)
        {
            ZapiszTekst(nazwaPliku, ProstyFormat(rownajString("Numer", true, 20) + rownajString("Data", true, 10) + rownajString("Stan", false, 15),
                dr => rownajString(NumerDoZapisu(dr), true, 20) + rownajString(DataDoZapisu(dr), true, 10) + rownajString(StanDoZapisu(dr), false, 15)));
        }

        // GRANIT and Weles 3 go through their XLS helpers: the value in column 2 (3), the date in column 3 (4).
        internal void Zapisz_System_GRANIT(string nazwaPliku)
        {
            string tekst = ProstyFormat("Lokal;Numer;Stan;Data", dr => (dr[colOdczytyUlica].ToString().Trim() + " " + dr[colOdczytyNr].ToString().Trim()).Trim() + ";" + NumerDoZapisu(dr) + ";" + StanDoZapisu(dr) + ";" + DataDoZapisu(dr));
            XLS.CreateAndSaveSheetGRANIT(tekst, ";", "GRANIT", nazwaPliku, wybranaDataOdczytuDoZapisuPliku);
        }

        internal void Zapisz_System_Weles3(string nazwaPliku)
        {
            string tekst = ProstyFormat("Ulica;Lokal;Numer;Stan;Data", dr => dr[colOdczytyUlica].ToString().Trim() + ";" + dr[colOdczytyNr].ToString().Trim() + ";" + NumerDoZapisu(dr) + ";" + StanDoZapisu(dr) + ";" + DataDoZapisu(dr));
            XLS.CreateAndSaveSheetWeles3(tekst, ";", "Weles3", nazwaPliku, wybranaDataOdczytuDoZapisuPliku);
        }

        /// <summary>Polish letters to ASCII, anything else but letters, digits and '_' to '_'.</summary>
        private static string ZnakiAscii(string tekst)
        {
            const string pl = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ", ascii = "acelnoszzACELNOSZZ";
            return new string(tekst.Select(c => pl.IndexOf(c) >= 0 ? ascii[pl.IndexOf(c)] : (c < 128 && char.IsLetterOrDigit(c)) || c == '_' ? c : '_').ToArray());
        }

        /// <summary>DBF table name from the file name: without the extension, safe characters only.</summary>
        internal string bezpieczneZnaki(string tekst)
        {
            return ZnakiAscii(Path.GetFileNameWithoutExtension(tekst));
        }

        /// <summary>dBase field name: safe characters, at most 10 of them.</summary>
        internal string DopuszczalnaNazwaKolumny(string nazwa)
        {
            string s = ZnakiAscii(nazwa.Trim());
            return s.Length > 10 ? s.Substring(0, 10) : s;
        }

        /// <summary>Text bytes for the DBF records, code page 1250 (language driver C8 in the zapiszDBF_3_4F header).</summary>
        internal byte[] GetBytes(string tekst)
        {
            return Encoding.GetEncoding(1250).GetBytes(tekst);
        }

        internal string RevString(string tekst)
        {
            char[] znaki = tekst.ToCharArray();
            Array.Reverse(znaki);
            return new string(znaki);
        }

        /// <summary>Cut or padded with spaces to dlugosc; doLewej aligns to the left.</summary>
        internal string rownajString(string tekst, bool doLewej, int dlugosc)
        {
            if (tekst.Length > dlugosc) tekst = tekst.Substring(0, dlugosc);
            return doLewej ? tekst.PadRight(dlugosc) : tekst.PadLeft(dlugosc);
        }
    }
}
