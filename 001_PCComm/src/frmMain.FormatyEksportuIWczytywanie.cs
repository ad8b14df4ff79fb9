/*
 * Writes the rows of odczytyTab to several export layouts, and loads meter frames from text, raw
 * and binary files into the comm object. Each export that opens FWybierzMiesiac reads
 * selectedMonth only after the dialog closes. For each row it then takes either the Litry full
 * value (month 0) or the month column 1–12, and treats an empty cell as 0. The two text importers
 * set comm.OdczytZapisBufora, collect hex frames, reverse their order, decode frames of one
 * manufacturer inline and pass the rest to comm.PrzetworzObcyOdczyt. They keep a
 * meter-number-plus-byte-9 key list so that later lines in the file win over earlier duplicates.
 * The raw and binary loaders clear comm.listaOdczytow before filling it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BMeters.Crypto;
using XLSsaver;
using PCComm.Frc;
using Common.Models;
using Common.Converters;
using System.Collections;
using System.Collections.Generic;

namespace PCComm
{
	/// <summary>
	/// Zawiera podstawowe procedury odbierania i wysy³ania danych przez modu³ pomiarowy
	/// </summary>
	///
    #region Pocket
#pragma warning disable CS0108
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Zapisywanie danych do pliku w formacie XLS
        /// </summary>
        /// <param name="sciezkaPliku">Zmienna zawiera œcie¿ki i nazwê pliku do zapisu</param>
        private void Zapisz_XLS_Papirus(string sciezkaPliku)
        {
            // The header fixes six semicolon-separated columns, and every row appends its values
            // in this same order, ended with "\n" only (no "\r").
            StringBuilder sb = new StringBuilder("Adres budynku;Nr lokalu;Rodzaj licznika;Wodom. Nr;Data odczytu;Stan licznika\n");
            // The dialog is modal, so the loop below reads selectedMonth and
            // wybranaDataOdczytuDoZapisuPliku only after it has closed; its DialogResult is not
            // examined.
            FWybierzMiesiac fWybierzMiesiac = new FWybierzMiesiac(this, false, false, true);
            fWybierzMiesiac.ShowDialog();

            foreach (DataRow row in odczytyTab.Rows)
            {
                sb.Append(row[colOdczytyUlica].ToString().Trim() + ";");
                sb.Append(row[colOdczytyNr].ToString().Trim() + ";");
                sb.Append(row[colOdczytyTyp].ToString().Trim() + ";");

                // The chosen date applies to every row unless its year is 2000. In that case each
                // row uses its own reading time, or today's date when that time has fewer than 10
                // characters.
                string aktualnaData = wybranaDataOdczytuDoZapisuPliku.ToString("yyyy-MM-dd");
                if (wybranaDataOdczytuDoZapisuPliku.Year == 2000)
                {
                    aktualnaData = DateTime.Now.ToString("yyyy-MM-dd");
                    if (row[colOdczytyCzasOdczytu].ToString().Trim().Length >= 10)
                    {
                        string sDateTime = row[colOdczytyCzasOdczytu].ToString().Trim();
                        // Takes characters 0–3, 5–6 and 8–9 and rejoins them with '-', so
                        // "YYYY/MM/DD hh:mm" and "YYYY-MM-DD" both give "YYYY-MM-DD"; the
                        // characters at positions 4 and 7 are not checked.
                        aktualnaData = sDateTime.Substring(0, 4) + "-" + sDateTime.Substring(5, 2) + "-" + sDateTime.Substring(8, 2);
                    }
                }
                // Meter numbers shorter than eight characters get leading zeros, e.g. "4521"
                // becomes "00004521"; longer numbers pass unchanged.
                sb.Append(row[colOdczytyNrWodomierza].ToString().Trim().PadLeft(8, '0') + ";");
                sb.Append(aktualnaData + ";");

                // selectedMonth 0 takes the Litry full value and 1–12 the month column of that
                // number; an empty cell becomes 0. Math.Round(x, 0) uses banker's rounding, so
                // 12.5 gives 12 and 13.5 gives 14. A non-numeric cell throws FormatException out
                // of this method. Any other selectedMonth appends nothing, which leaves the last
                // field empty.
                if (selectedMonth == 0)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyLitry_fullValue].ToString().Length > 0 ? row[colOdczytyLitry_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 1)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyStyczen_fullValue].ToString().Length > 0 ? row[colOdczytyStyczen_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 2)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyLuty_fullValue].ToString().Length > 0 ? row[colOdczytyLuty_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 3)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyMarzec_fullValue].ToString().Length > 0 ? row[colOdczytyMarzec_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 4)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyKwiecien_fullValue].ToString().Length > 0 ? row[colOdczytyKwiecien_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 5)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyMaj_fullValue].ToString().Length > 0 ? row[colOdczytyMaj_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 6)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? row[colOdczytyCzerwiec_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 7)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyLipiec_fullValue].ToString().Length > 0 ? row[colOdczytyLipiec_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 8)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytySierpien_fullValue].ToString().Length > 0 ? row[colOdczytySierpien_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 9)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyWrzesien_fullValue].ToString().Length > 0 ? row[colOdczytyWrzesien_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 10)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? row[colOdczytyPazdziernik_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 11)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyListopad_fullValue].ToString().Length > 0 ? row[colOdczytyListopad_fullValue] : 0), 0).ToString());
                else if (selectedMonth == 12)
                    sb.Append(Math.Round(Convert.ToDouble(row[colOdczytyGrudzien_fullValue].ToString().Length > 0 ? row[colOdczytyGrudzien_fullValue] : 0), 0).ToString());

                sb.Append("\n");
            }

            // The text, ';' as the separator, the sheet name and the target path are handed to
            // XLS.CreateAndSaveSheetPapirus; this method itself writes no file.
            XLS.CreateAndSaveSheetPapirus(sb.ToString(), ";", "ODCZYTY_PODLICZNIKÓW", sciezkaPliku);
        }

        /// <summary>
        /// Writes a headerless text file with one "meter;value;date" line per row. The value comes
        /// from the column picked by selectedMonth, and the date follows the same year-2000 rule as
        /// the export above, except that the row's time is parsed with DateTime.TryParse instead of
        /// by character positions.
        /// </summary>
        private void Zapisz_GW_MAX_Zuk(string sciezkaPliku)
        {
            FWybierzMiesiac fWybierzMiesiac = new FWybierzMiesiac(this, false, false, true);
            fWybierzMiesiac.ShowDialog();

            StringBuilder sb = new StringBuilder("");
            foreach (DataRow row in odczytyTab.Rows)
            {
                string aktualnaData = wybranaDataOdczytuDoZapisuPliku.ToString("yyyy-MM-dd");
                if (wybranaDataOdczytuDoZapisuPliku.Year == 2000)
                {
                    // TryParse always overwrites its out argument and sets it to DateTime.MinValue
                    // on failure, so today's date is assigned afterwards when the reading time
                    // is missing or unparsable.
                    DateTime czasOdczytu;
                    if (!DateTime.TryParse(row[colOdczytyCzasOdczytu].ToString().Trim(), out czasOdczytu))
                        czasOdczytu = DateTime.Now;
                    aktualnaData = czasOdczytu.ToString("yyyy-MM-dd");
                }

                // Unlike the XLS export, the meter number is written as stored, without zero
                // padding.
                sb.Append(row[colOdczytyNrWodomierza].ToString().Trim() + ";");

                double value = 0.0;
                // A selectedMonth outside 0–12 leaves value at 0.0, so such a row still gets a
                // formatted zero rather than an empty field.
                if (selectedMonth == 0)
                    value = Convert.ToDouble(row[colOdczytyLitry_fullValue].ToString().Length > 0 ? row[colOdczytyLitry_fullValue] : 0);
                else if (selectedMonth == 1)
                    value = Convert.ToDouble(row[colOdczytyStyczen_fullValue].ToString().Length > 0 ? row[colOdczytyStyczen_fullValue] : 0);
                else if (selectedMonth == 2)
                    value = Convert.ToDouble(row[colOdczytyLuty_fullValue].ToString().Length > 0 ? row[colOdczytyLuty_fullValue] : 0);
                else if (selectedMonth == 3)
                    value = Convert.ToDouble(row[colOdczytyMarzec_fullValue].ToString().Length > 0 ? row[colOdczytyMarzec_fullValue] : 0);
                else if (selectedMonth == 4)
                    value = Convert.ToDouble(row[colOdczytyKwiecien_fullValue].ToString().Length > 0 ? row[colOdczytyKwiecien_fullValue] : 0);
                else if (selectedMonth == 5)
                    value = Convert.ToDouble(row[colOdczytyMaj_fullValue].ToString().Length > 0 ? row[colOdczytyMaj_fullValue] : 0);
                else if (selectedMonth == 6)
                    value = Convert.ToDouble(row[colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? row[colOdczytyCzerwiec_fullValue] : 0);
                else if (selectedMonth == 7)
                    value = Convert.ToDouble(row[colOdczytyLipiec_fullValue].ToString().Length > 0 ? row[colOdczytyLipiec_fullValue] : 0);
                else if (selectedMonth == 8)
                    value = Convert.ToDouble(row[colOdczytySierpien_fullValue].ToString().Length > 0 ? row[colOdczytySierpien_fullValue] : 0);
                else if (selectedMonth == 9)
                    value = Convert.ToDouble(row[colOdczytyWrzesien_fullValue].ToString().Length > 0 ? row[colOdczytyWrzesien_fullValue] : 0);
                else if (selectedMonth == 10)
                    value = Convert.ToDouble(row[colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? row[colOdczytyPazdziernik_fullValue] : 0);
                else if (selectedMonth == 11)
                    value = Convert.ToDouble(row[colOdczytyListopad_fullValue].ToString().Length > 0 ? row[colOdczytyListopad_fullValue] : 0);
                else if (selectedMonth == 12)
                    value = Convert.ToDouble(row[colOdczytyGrudzien_fullValue].ToString().Length > 0 ? row[colOdczytyGrudzien_fullValue] : 0);

                // "N2" gives two decimals with the current culture's group and decimal separators.
                // The non-breaking space is removed because some cultures use it as the group
                // separator: 1234.5 becomes "1 234,50" there and "1234,50" after the replace.
                // Other group separators, such as ',', stay in the text.
                sb.Append(value.ToString("N2").Replace("\u00A0", "") + ";");

                sb.Append(aktualnaData + "\n");
            }

            StreamWriter sw;
            // Code page 852 is the DOS Central European encoding and 1250 the Windows one. With
            // neither radio button checked, the file is written as UTF-16 (Encoding.Unicode) with
            // its byte-order mark.
            if (rbDOS.Checked)
                sw = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(852));
            else if (rbWin.Checked)
                sw = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            else
                sw = new StreamWriter(sciezkaPliku, false, Encoding.Unicode);

            sw.Write(sb);
            sw.Close();
        }

        /// <summary>
        /// Zapisywanie danych do pliku w formacie XLSX
        /// </summary>
        /// <param name="sciezkaPliku">Zmienna zawiera œcie¿ki i nazwê pliku do zapisu</param>
        private void Zapisz_Hydrolink_XLSX(string sciezkaPliku)
        {
            string separator = tbSeparator.Text;

            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                if ((bool)odczytyTab.Rows[i][colZaznaczony])
                {
                    arrayList.Add(i);
                }
            }
            int dlugoscTablicy = arrayList.Count;
            int[] zaznaczRzedy = new int[dlugoscTablicy];
            for (int x = 0; x < dlugoscTablicy; x++) zaznaczRzedy[x] = (int)arrayList[x];


            // The template is an embedded resource named by default namespace, folder and file
            // name. GetManifestResourceStream returns null when no resource has exactly that name.
            var assembly = Assembly.GetExecutingAssembly();
            var resourceName = "PCComm.Resources.Szablon_HydrolinkOnline_Wodomierze.xlsx";

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                // Copy duplicates both schema and data, so removing columns below leaves
                // odczytyTab, which the form keeps using, unchanged.
                var table = odczytyTab.Copy();
                // These are the columns to keep, given by their index in odczytyTab. The kept
                // columns stay in their table order, not in the order of this list.
                var columns = new List<int> { colOdczytyID, colOdczytyNrWodomierza, colOdczytyRadioNR, colOdczytyTyp, colOdczytyUlica, colOdczytyNr, colOdczytyNazwisko, colOdczytyImie, colOdczytyMiasto, colOdczytyLitry_fullValue, colOdczytyHiddenRev };
                // Columns are removed from the last index down so that each index still names the
                // same column as in odczytyTab. Going upward, removing index 3 would turn the
                // original column 5 into index 4, and the Contains check would then test the wrong
                // column.
                for (var colIndex = table.Columns.Count - 1; colIndex >= 0; colIndex--)
                {
                    if (!columns.Contains(colIndex))
                    {
                        table.Columns.RemoveAt(colIndex);
                    }
                }

                // The trimmed copy holds every row, whether marked in colZaznaczony or not. The
                // template stream stays open until the save returns and is disposed when the using
                // block ends.
                XLS.FillDraftAndSaveSheet(stream, table, sciezkaPliku);
            }
        }


        /// <summary>
        /// Zapisywanie danych do pliku w formacie CSV w formie do między numerycznego programu od InfoSystem wersja 2.22 i pó¿niejsze
        /// </summary>
        /// <param name="sciezkaPliku">Zmienna zawiera œcie¿ki i nazwê pliku do zapisu</param>
        private void ZapiszCSVinfoSystem(string sciezkaPliku)
        {
            // The last constructor flag is false here, unlike the two exports above; only
            // selectedMonth is used afterwards, because the date always comes from each row.
            FWybierzMiesiac fWybierzMiesiac = new FWybierzMiesiac(this, false, false, false);
            fWybierzMiesiac.ShowDialog();

            // Each row writes card id, meter number, radio number, date, value and alarms in the
            // header's order, with "\r\n" line ends.
            StringBuilder sb = new StringBuilder("Karta;Wodomierz;Nakladka;Data_spisu;Stan;Alarm\r\n");
            foreach (DataRow row in odczytyTab.Rows)
            {
                DateTime dt = DateTime.Now;
                // The D4 and D2 formats make today's date look exactly like yyyy-MM-dd. A stored
                // reading time of 10 or more characters replaces it, using the same position rule
                // as the XLS export.
                string aktualnaData = dt.Year.ToString("D4") + "-" + dt.Month.ToString("D2") + "-" + dt.Day.ToString("D2");
                if (row[colOdczytyCzasOdczytu].ToString().Trim().Length >= 10)
                {
                    string sDateTime = row[colOdczytyCzasOdczytu].ToString().Trim();
                    aktualnaData = sDateTime.Substring(0, 4) + "-" + sDateTime.Substring(5, 2) + "-" + sDateTime.Substring(8, 2);
                }

                sb.Append(row[colOdczytyID].ToString().Trim() + ";");
                sb.Append(row[colOdczytyNrWodomierza].ToString().Trim() + ";");
                sb.Append(row[colOdczytyRadioNR].ToString().Trim() + ";");
                sb.Append(aktualnaData + ";");

                // Plain ToString() uses the current culture without grouping, and replacing '.'
                // with ',' gives a decimal comma either way, e.g. 15.25 becomes "15,25". A
                // selectedMonth outside 0–12 leaves the field empty.
                if (selectedMonth == 0)
                    sb.Append(Convert.ToDouble(row[colOdczytyLitry_fullValue].ToString().Length > 0 ? row[colOdczytyLitry_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 1)
                    sb.Append(Convert.ToDouble(row[colOdczytyStyczen_fullValue].ToString().Length > 0 ? row[colOdczytyStyczen_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 2)
                    sb.Append(Convert.ToDouble(row[colOdczytyLuty_fullValue].ToString().Length > 0 ? row[colOdczytyLuty_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 3)
                    sb.Append(Convert.ToDouble(row[colOdczytyMarzec_fullValue].ToString().Length > 0 ? row[colOdczytyMarzec_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 4)
                    sb.Append(Convert.ToDouble(row[colOdczytyKwiecien_fullValue].ToString().Length > 0 ? row[colOdczytyKwiecien_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 5)
                    sb.Append(Convert.ToDouble(row[colOdczytyMaj_fullValue].ToString().Length > 0 ? row[colOdczytyMaj_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 6)
                    sb.Append(Convert.ToDouble(row[colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? row[colOdczytyCzerwiec_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 7)
                    sb.Append(Convert.ToDouble(row[colOdczytyLipiec_fullValue].ToString().Length > 0 ? row[colOdczytyLipiec_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 8)
                    sb.Append(Convert.ToDouble(row[colOdczytySierpien_fullValue].ToString().Length > 0 ? row[colOdczytySierpien_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 9)
                    sb.Append(Convert.ToDouble(row[colOdczytyWrzesien_fullValue].ToString().Length > 0 ? row[colOdczytyWrzesien_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 10)
                    sb.Append(Convert.ToDouble(row[colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? row[colOdczytyPazdziernik_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 11)
                    sb.Append(Convert.ToDouble(row[colOdczytyListopad_fullValue].ToString().Length > 0 ? row[colOdczytyListopad_fullValue] : 0).ToString().Replace(".", ","));
                else if (selectedMonth == 12)
                    sb.Append(Convert.ToDouble(row[colOdczytyGrudzien_fullValue].ToString().Length > 0 ? row[colOdczytyGrudzien_fullValue] : 0).ToString().Replace(".", ","));

                // The separator follows even when no value was appended, so every row keeps six
                // fields.
                sb.Append(";");

                // Alarms are the last field and get no trailing separator.
                sb.Append(row[colOdczytyAlarmy].ToString().Trim() + "\r\n");
            }

            // This layout is always written in code page 1250, whatever the rbDOS and rbWin radio
            // buttons say.
            StreamWriter sw = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            sw.Write(sb);
            sw.Close();
        }

        /// <summary>
        /// Zapisywanie danych do pliku w formacie XML w ramach komunikacji z oprogramowaniem Dalpod
        /// </summary>
        /// <param name="sciezkaPliku">Zmienna zawiera œcie¿ki i nazwê pliku do zapisu</param>
        private void ZapiszXMLDalpod(string sciezkaPliku)
        {
            // As in the CSV export, only selectedMonth is consumed after the dialog; both
            // timestamps come from the row or the clock.
            FWybierzMiesiac fWybierzMiesiac = new FWybierzMiesiac(this, false, false, false);
            fWybierzMiesiac.ShowDialog();
            // The declaration names windows-1250, and the writer below uses code page 1250, so the
            // two must change together.
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"windows-1250\"?> <!--DALPOD Computer Service-->" + Environment.NewLine);
            sb.Append("<Odczyty>" + Environment.NewLine);

            foreach (DataRow row in odczytyTab.Rows)
            {
                sb.Append(" <Odczyt>" + Environment.NewLine);
                sb.Append("  <RadioId>" + row[colOdczytyRadioNR].ToString().Trim() + "</RadioId>" + Environment.NewLine);
                sb.Append("  <NrLicznika>" + row[colOdczytyNrWodomierza].ToString().Trim() + "</NrLicznika>" + Environment.NewLine);

                // The reading time defaults to now as yyyy.MM.dd HH:mm:ss. A stored time of 10 or
                // more characters replaces it with every '-' turned into '.', so "YYYY-MM-DD
                // hh:mm:ss" gets the same dotted shape.
                DateTime dt = DateTime.Now;
                string aktualnaData = dt.ToString("yyyy.MM.dd HH:mm:ss");
                if (row[colOdczytyCzasOdczytu].ToString().Trim().Length >= 10)
                {
                    aktualnaData = row[colOdczytyCzasOdczytu].ToString().Trim().Replace("-", ".");
                }

                sb.Append("  <DataCzasO>" + aktualnaData + "</DataCzasO>" + Environment.NewLine);

                // When the module time has fewer than 10 characters, DataCzasMod repeats whatever
                // DataCzasO received (the row's reading time or now), because aktualnaData is not
                // reset in between.
                if (row[colOdczytyCzasWModule].ToString().Trim().Length >= 10)
                {
                    aktualnaData = row[colOdczytyCzasWModule].ToString().Trim().Replace("-", ".");
                }

                sb.Append("  <DataCzasMod>" + aktualnaData + "</DataCzasMod>" + Environment.NewLine);

                // "0,0" remains when selectedMonth is outside 0–12; otherwise the value gets the
                // same decimal-comma conversion as the CSV export.
                string odczytMiesac = "0,0";
                if (selectedMonth == 0)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyLitry_fullValue].ToString().Length > 0 ? row[colOdczytyLitry_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 1)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyStyczen_fullValue].ToString().Length > 0 ? row[colOdczytyStyczen_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 2)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyLuty_fullValue].ToString().Length > 0 ? row[colOdczytyLuty_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 3)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyMarzec_fullValue].ToString().Length > 0 ? row[colOdczytyMarzec_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 4)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyKwiecien_fullValue].ToString().Length > 0 ? row[colOdczytyKwiecien_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 5)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyMaj_fullValue].ToString().Length > 0 ? row[colOdczytyMaj_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 6)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? row[colOdczytyCzerwiec_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 7)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyLipiec_fullValue].ToString().Length > 0 ? row[colOdczytyLipiec_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 8)
                    odczytMiesac = Convert.ToDouble(row[colOdczytySierpien_fullValue].ToString().Length > 0 ? row[colOdczytySierpien_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 9)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyWrzesien_fullValue].ToString().Length > 0 ? row[colOdczytyWrzesien_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 10)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? row[colOdczytyPazdziernik_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 11)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyListopad_fullValue].ToString().Length > 0 ? row[colOdczytyListopad_fullValue] : 0).ToString().Replace(".", ",");
                else if (selectedMonth == 12)
                    odczytMiesac = Convert.ToDouble(row[colOdczytyGrudzien_fullValue].ToString().Length > 0 ? row[colOdczytyGrudzien_fullValue] : 0).ToString().Replace(".", ",");

                sb.Append("  <Stan>" + odczytMiesac + "</Stan>" + Environment.NewLine);
                sb.Append("  <AdresBud>" + row[colOdczytyUlica].ToString().Trim() + "</AdresBud>" + Environment.NewLine);
                sb.Append("  <AdresLok>" + row[colOdczytyNr].ToString().Trim() + "</AdresLok>" + Environment.NewLine);

                // Only the first letter of the type is checked, ignoring case: "zimna" gives "Z",
                // "cw" gives "C", and anything else, including an empty type, gives "I".
                string sTyp = row[colOdczytyTyp].ToString().Trim();
                string sZCwIn = "I";
                if (sTyp.StartsWith("Z", StringComparison.InvariantCultureIgnoreCase))
                {
                    sZCwIn = "Z";
                }
                else if (sTyp.StartsWith("C", StringComparison.InvariantCultureIgnoreCase))
                {
                    sZCwIn = "C";
                }

                sb.Append("  <ZwCwIn>" + sZCwIn + "</ZwCwIn>" + Environment.NewLine);
                sb.Append(" </Odczyt>" + Environment.NewLine);
            }

            sb.Append("</Odczyty>" + Environment.NewLine);

            StreamWriter sw = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            sw.Write(sb);
            sw.Close();
        }


        /// <summary>
        /// Wczytywanie z plików txt.
        /// </summary>
        private Common.Models.RecordsImportResult wczytajZTXT_C1_C3(string sciezkaPliku, DateTime czasOdczytu, List<string> numery, List<string> observables)
        {
            // Total counts the frames that reach decoding, and CatchedObservables lists watched
            // numbers seen. Accepted readings are not returned but handed to comm.DodajDoListy or
            // comm.PrzetworzObcyOdczyt.
            var result = new Common.Models.RecordsImportResult();
            ArrayList odczytTxt = new ArrayList();
            // Keys are the meter number followed by byte 9 in decimal, e.g. "12345678" + "7" gives
            // "123456787". The same list is passed to PrzetworzObcyOdczyt.
            List<string> tempListNrInOnThatDate = new List<string>();

            // The flag is set before reading and cleared at the end. Both try blocks catch and
            // show every exception, so the reset after them runs even when reading or decoding
            // fails.
            comm.OdczytZapisBufora = true;     //zobacz zmiane nizej
            try
            {
                using (var srOdczyt = new StreamReader(sciezkaPliku))
                {
                    string odczyt;

                    // Empty lines are skipped and every other line is kept as one hex frame. If
                    // reading fails, the error is shown and the lines read so far are still
                    // decoded.
                    while ((odczyt = srOdczyt.ReadLine()) != null)
                    {
                        if (odczyt == null)
                            break;
                        if (odczyt == "")
                            continue;

                        odczytTxt.Add(odczyt);
                    }
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString(), ed("langOperacjaNieudana"));
            }

            ArrayList odczytTxtFlipped = new ArrayList();
            // Reversal makes the last line of the file the first one processed. Together with the
            // key check below, the latest frame for a meter and byte-9 value is the one offered
            // first, and older duplicates are skipped once it is accepted.
            for (int i = odczytTxt.Count - 1; i >= 0; i--)
            {
                odczytTxtFlipped.Add(odczytTxt[i]);
            }
            odczytTxt = odczytTxtFlipped;

            try
            {
                for (int i = 0; i < odczytTxt.Count; i++)
                {
                    byte[] readBytes = PocketUtils.HexToByte(odczytTxt[i].ToString());

                    // Frames of three bytes or fewer are neither counted nor decoded.
                    if (readBytes.Length > 3)
                    {
                        result.Total++;

                        Manufacturer theManufacturer = readBytes.GetManufacturer();
                        if (theManufacturer == Manufacturer.Bmeters)
                        {
                            // Only BMeters frames (maker bytes B4 09) with byte 1 equal to 0x44 are decoded
                            // here, and only the byte 8/9 combinations listed. Other BMeters frames are
                            // counted in Total but otherwise ignored.
                            if (readBytes[1] == 0x44)
                            {
                                // Bytes 8 and 9 are read with only a length > 3 check, so a BMeters
                                // frame shorter than 10 bytes throws IndexOutOfRange. Byte 13 and
                                // hex positions 30-41 (bytes 15-20) need at least 21 bytes.
                                if (((readBytes[9] == 0x07 || readBytes[9] == 0x06) || (readBytes[8] == 0x12 && (readBytes[9] == 0x02 || readBytes[9] == 0x03 || readBytes[9] == 0x04))))
                                {
                                    // Bytes 4–7 in reverse order form the meter number: if bytes 4
                                    // to 7 are 78 56 34 12, numer is "12345678".
                                    string numer = PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(14, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(12, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(10, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(8, 2);

                                    // A watched number is recorded each time it appears, before
                                    // the filter and duplicate checks, so CatchedObservables can
                                    // hold the same number more than once.
                                    if (observables.Contains(numer))
                                        result.CatchedObservables.Add(numer);

                                    // An empty numery list accepts every number; otherwise only
                                    // listed numbers pass.
                                    bool zakwalifikowanyNumer = true;
                                    if (numery.Count > 0)
                                    {
                                        if (!numery.Contains(numer))
                                            zakwalifikowanyNumer = false;
                                    }

                                    if (zakwalifikowanyNumer && !tempListNrInOnThatDate.Contains(numer + readBytes[9].ToString()))
                                    {
                                        string numer2 = "";
                                        // When byte 13 is non-zero, byte 11 and bytes 15–20 go
                                        // through comm.Deszyfruj; when it is zero, bytes 15–20 are
                                        // used as they are.
                                        if (readBytes[13] != 0)
                                        {
                                            numer2 = comm.Deszyfruj(PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(22, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(30, 12));
                                        }
                                        else
                                            numer2 = PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(30, 12);

                                        numer2 = numer2.Replace(" ", "");
                                        // After spaces are removed, numer2 needs at least 12
                                        // characters. odczytHex keeps the first four and then
                                        // reverses the next four byte pairs, e.g. "AABB11223344"
                                        // gives "AABB 44332211". A shorter numer2 throws, and the
                                        // catch ends the whole loop.
                                        string odczytHex = numer2.Substring(0, 4) + " " + numer2.Substring(10, 2) + numer2.Substring(8, 2) + numer2.Substring(6, 2) + numer2.Substring(4, 2);
                                        bool odczytanyOK = comm.DodajDoListy(numer, readBytes, numer2, odczytHex, czasOdczytu);
                                        if (odczytanyOK)
                                        {
                                            // The key is recorded only when DodajDoListy reports
                                            // success, so a rejected frame does not block an older
                                            // frame of the same meter and byte 9 further on.
                                            tempListNrInOnThatDate.Add(numer + readBytes[9].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Frames of any other manufacturer are passed whole to
                            // PrzetworzObcyOdczyt, with the same time, watch list and key list. It
                            // returns the watched numbers it saw, which are appended here.
                            var catchedObservable = comm.PrzetworzObcyOdczyt(readBytes, theManufacturer, observables, czasOdczytu, tempListNrInOnThatDate);
                            if (catchedObservable.Any()) result.CatchedObservables.AddRange(catchedObservable);
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                // An exception on any frame stops the loop. Frames already handed on stay added,
                // and Total covers only the frames reached.
                MessageBox.Show(ex2.ToString(), ed("langOperacjaNieudana"));
            }

            comm.OdczytZapisBufora = false;

            return result;
        }

        /// <summary>
        /// Odczyt surowej tablicy byte bez wygladzania i ostatecznego odszyfrowania
        /// </summary>
        /// <param name="plik">Zmienna okreslajaca plik z którego odczytywane sa dane</param>
        internal void wczytajZRAW(string plik)
        {
            // Clearing means the file's lines replace, rather than extend, what comm.listaOdczytow
            // held.
            comm.listaOdczytow.Clear();                     //teoretycznie zbêdne, ale mo¿e namiesza
            comm.OdczytZapisBufora = true;     //zobacz zmiane nizej

            //prezentacja przeczytanej zawartoœci pliku

            try
            {
                using (var sr_ver2008 = new StreamReader(plik))
                {
                    // The first line is treated as a header: it is only shown in rtbDisplay under
                    // the loaded-from-buffer text and is never added to the list.
                    string odczyt = sr_ver2008.ReadLine();            //odczyt czasu zapisu pliku
                    rtbDisplay.AppendText(ed("langZaladowanoZBufora") + "\n" + odczyt + "\n");

                    while ((odczyt = sr_ver2008.ReadLine()) != null)
                    {
                        if (odczyt == null)
                            break;
                        if (odczyt == "")
                            continue;

                        bool zakwalifikowanyNumer = true;

                        // Lines of 71 or more characters are stored as raw text, without parsing
                        // or decoding; shorter lines are dropped without notice.
                        if (odczyt.Length >= 71)
                        {                                                             ///sprawdzenie czy przeczytana linia jest odczytem
                            comm.listaOdczytow.Add(odczyt);
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                // On failure, lines added before the error stay in comm.listaOdczytow.
                MessageBox.Show(ed("langOperacjaNieudana"), ex1.ToString());
            }

            comm.OdczytZapisBufora = false;      //j.w.
        }

        /// <summary>
        /// Reads the binary file through FrcReader.ReadFromBinFile into byte arrays. It decodes
        /// them with wczytajZbytearray, using the current time, an empty number list and
        /// NumberListForSearch as the watch list; the returned result is not used.
        /// </summary>
        private void WczytajZBin(string plik)
        {
            comm.listaOdczytow.Clear();
            // No try block surrounds the calls below, so an exception from them propagates with
            // OdczytZapisBufora still set.
            comm.OdczytZapisBufora = true;

            List<byte[]> bytesToAdd = FrcReader.ReadFromBinFile(plik);

            // A file that yields no frames skips decoding entirely.
            if (bytesToAdd.Count > 0)
            {
                var result = wczytajZbytearray(bytesToAdd, DateTime.Now, new List<string>(), NumberListForSearch);
            }

            comm.OdczytZapisBufora = false;
        }

        /// <summary>
        /// Wczytywanie z pliku txt.
        /// </summary>
        private Common.Models.RecordsImportResult wczytajZTXT_C2(string sciezkaPliku, DateTime czas, List<string> numery, List<string> observables)
        {
            // Follows the same result contract as wczytajZTXT_C1_C3, but every accepted frame gets
            // the single time passed in as czas.
            var result = new Common.Models.RecordsImportResult();

            ArrayList odczytTxt = new ArrayList();
            ArrayList datyOdczytuUlamkowe = new ArrayList();
            List<string> tempListNrInOnThatDate = new List<string>();

            comm.OdczytZapisBufora = true;     //zobacz zmiane nizej
            try
            {
                using (var sr = new StreamReader(sciezkaPliku))
                {
                    string linia;

                    while ((linia = sr.ReadLine()) != null)
                    {
                        if (linia == null)
                            break;
                        // Lines shorter than 60 characters are skipped before splitting.
                        if (linia == "" || linia.Length < 60)
                            continue;

                        // Field 5 must exist and have at least two characters; its first and last
                        // characters are dropped, so "\"2C44...\"" becomes "2C44...". A line with
                        // fewer than six comma-separated fields throws and ends reading, but the
                        // lines read so far are still decoded.
                        string[] podzielLinie = linia.Split(',');
                        linia = podzielLinie[5].Substring(1, podzielLinie[5].Length - 2);

                        // A length byte is prepended: 60 hex characters give 30, written as "1E".
                        // The byte cast keeps only the low eight bits, so 600 characters (300)
                        // would be written as "2C". The prefix puts the payload's first byte at
                        // index 1, which is the byte the check below compares with 0x44.
                        byte ile = (byte)(linia.Length / 2);
                        odczytTxt.Add(PocketUtils.ByteToHexWithoutSpace(new byte[] { ile }) + linia);   //tworzenie tablicy string ze wszystkimi odczytami w postaci string = bajty, czyli 2 znaki w stringu
                        datyOdczytuUlamkowe.Add(podzielLinie[1]);
                    }
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString(), ed("langOperacjaNieudana"));
            }

            // The list is reversed as in wczytajZTXT_C1_C3, so the last line of the file is
            // decoded first and wins over its duplicates.
            ArrayList odczytTxtFlipped = new ArrayList();
            for (int i = odczytTxt.Count - 1; i >= 0; i--)
            {
                odczytTxtFlipped.Add(odczytTxt[i]);
            }
            odczytTxt = odczytTxtFlipped;

            try
            {
                for (int i = 0; i < odczytTxt.Count; i++)
                {
                    byte[] readBytes = PocketUtils.HexToByte(odczytTxt[i].ToString());

                    // Frames need more than 20 bytes, which covers byte 20, the highest index the
                    // decode reads. Shorter frames are neither counted nor passed to other
                    // manufacturers' handling.
                    if (readBytes.Length > 20)
                    {
                        result.Total++;

                        Manufacturer theManufacturer = readBytes.GetManufacturer();
                        if (theManufacturer == Manufacturer.Bmeters)
                        {
                            if (readBytes[1] == 0x44)
                            {
                                if (((readBytes[9] == 0x07 || readBytes[9] == 0x06) || (readBytes[8] == 0x12 && (readBytes[9] == 0x02 || readBytes[9] == 0x03 || readBytes[9] == 0x04))))
                                {
                                    // The meter number, the watch-list record, the numery filter
                                    // and the duplicate key work exactly as in wczytajZTXT_C1_C3.
                                    string numer = PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(14, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(12, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(10, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(8, 2);

                                    if (observables.Contains(numer))
                                        result.CatchedObservables.Add(numer);

                                    bool zakwalfikowanyNumer = true;
                                    if (numery.Count > 0)
                                    {
                                        if (!numery.Contains(numer))
                                            zakwalfikowanyNumer = false;
                                    }

                                    if (zakwalfikowanyNumer && !tempListNrInOnThatDate.Contains(numer + readBytes[9].ToString()))
                                    {
                                        string numer2 = "";

                                        // The decode rule matches the other text reader: a
                                        // non-zero byte 13 sends byte 11 and bytes 15–20 through
                                        // comm.Deszyfruj; otherwise bytes 15–20 are used as they
                                        // are.
                                        if (readBytes[13] != 0)
                                        {
                                            numer2 = comm.Deszyfruj(PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(22, 2) + PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(30, 12));
                                        }
                                        else
                                            numer2 = PocketUtils.ByteToHexWithoutSpace(readBytes).Substring(30, 12);

                                        numer2 = numer2.Replace(" ", "");

                                        // numer2 must have at least 12 characters after spaces are
                                        // removed, or Substring throws and the catch below ends
                                        // the loop.
                                        string odczytHex = numer2.Substring(0, 4) + " " + numer2.Substring(10, 2) + numer2.Substring(8, 2) + numer2.Substring(6, 2) + numer2.Substring(4, 2);

                                        bool odczytanyOK = comm.DodajDoListy(numer, readBytes, numer2, odczytHex, czas);
                                        if (odczytanyOK)
                                            tempListNrInOnThatDate.Add(numer + readBytes[9].ToString());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Other manufacturers' frames share the same key list, so their
                            // duplicate handling sees keys added by this loop.
                            var catchedObservable = comm.PrzetworzObcyOdczyt(readBytes, theManufacturer, observables, czas, tempListNrInOnThatDate);
                            if (catchedObservable.Any()) result.CatchedObservables.AddRange(catchedObservable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Readings handed on before the failing frame stay added; Total counts only the
                // frames reached.
                MessageBox.Show(ex.ToString(), ed("langOperacjaNieudana"));
            }

            // This is reached even after a caught failure, so the flag never stays set because of
            // an error in either phase.
            comm.OdczytZapisBufora = false;

            return result;
        }
    }
}
#pragma warning restore CS0108
    #endregion
