/*
 * Exports the rows of odczytyTab to files in several fixed layouts: a dBase-style binary table,
 * two XML variants and two semicolon-separated text files. Every export first shows an
 * FWybierzMiesiac dialog modally, built with this form. Only after it closes does the export read
 * the shared fields selectedMonth, wybranaKolumna, zapisujUkosnikPrzyNrWodomierza and
 * wybranaDataOdczytuDoZapisuPliku, so whatever they hold at that moment decides the output.
 * selectedMonth picks the value column: 0 is the current value and 1 to 12 are the monthly
 * columns. Each method builds the whole output in a StringBuilder and writes it in one step at the
 * end, replacing any file already at that path.
 */
using Common.Converters;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PCComm
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// When checked, zapiszDBF_3_4F writes only rows whose colZaznaczony cell is true. The
        /// other exports do not read it and write every row.
        /// </summary>
        private CheckBox chZaznaczone;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Uwagi;
        /// <summary>
        /// zapiszDBF_3_4F picks the meter number only for the exact value 1. The GW_MAX XML and KAS
        /// CSV exports test for 0 instead and use the meter number for any other value, so values
        /// outside 0 and 1 behave differently between formats.
        /// </summary>
        public int wybranaKolumna = 1; // 1 - Wodomierz, 0 - Radio Nr
        /// <summary>
        /// Read only by zapiszDBF_3_4F, which copies it after the month dialog closes. When true,
        /// the meter number is written with a slash before its last two characters.
        /// </summary>
        public bool zapisujUkosnikPrzyNrWodomierza = false;
        /// <summary>
        /// Source of every export. Each method walks its Rows without a null check, so it must be
        /// assigned before any export runs.
        /// </summary>
        public DataTable odczytyTab = null;

        /// <summary>
        /// 0 exports colOdczytyLitry_fullValue and 1 to 12 the matching monthly column. In the XML
        /// and CSV exports a value above 12 matches no branch and leaves the value field empty,
        /// while the DBF export keeps the current value.
        /// </summary>
        public byte selectedMonth = 0;


        /// <summary>
        /// Year 2000 means no date was chosen, and zapiszXML_GW_MAX then takes each row's own date
        /// or today. Any date in 2000 triggers this, not only this default. The other exports never
        /// read it.
        /// </summary>
        public DateTime wybranaDataOdczytuDoZapisuPliku = new DateTime(2000, 1, 1);



        /// <summary>
        /// Writes a dBase III style table (version byte 03) as raw bytes. The header and records
        /// are appended to sb as hex text and turned into bytes once, by PocketUtils.HexToByte at
        /// the end, so each append must add whole byte pairs. A record is one flag byte plus a
        /// 10-character date, a 10-character number, a 12-character value and 2 alarm characters:
        /// 35 bytes when GetBytes yields one byte per character.
        /// </summary>
        public void zapiszDBF_3_4F(string nazwaPliku)
        {
            FWybierzMiesiac frm = new FWybierzMiesiac(this, true, true, false);
            frm.ShowDialog();

            // Copied after ShowDialog, so the loop sees the choice made in the dialog.
            bool zapiszUkosnikPrzyWodomierz = this.zapisujUkosnikPrzyNrWodomierza;

            FileInfo fi = new FileInfo(nazwaPliku);
            string katalog = fi.DirectoryName;
            string nazwaPlikuBezKatalogu = fi.Name;

            // The existing file is removed before anything is built, so if building later throws,
            // no file of this name remains.
            if (File.Exists(nazwaPliku))
                File.Delete(nazwaPliku);

            StringBuilder sb = new StringBuilder("");
            sb.Append("03"); //file type
            // Year as an offset from 2000, then month and day, each one byte in hex. For example,
            // 2025-03-07 gives 19 03 07.
            sb.AppendFormat("{0:x2}", DateTime.Now.Year - 2000); // year
            sb.AppendFormat("{0:x2}", DateTime.Now.Month); // month
            sb.AppendFormat("{0:x2}", DateTime.Now.Day); // day
            // Collects the indexes of flagged rows in table order. This runs even when
            // chZaznaczone is unchecked, so every row's colZaznaczony cell must cast to bool.
            ArrayList idx = new ArrayList();
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
                if ((bool)odczytyTab.Rows[i][colZaznaczony])
                {
                    idx.Add(i);
                }

            int idxCount = idx.Count;
            int[] idxArray = new int[idxCount];
            for (int i = 0; i < idxCount; i++)
            {
                idxArray[i] = (int)idx[i];
            }

            string RecordCount = "";
            // The header count must equal the number of records the loop below emits: the flagged
            // count when chZaznaczone is checked, all rows otherwise.
            if (this.chZaznaczone.Checked)
                RecordCount = idxCount.ToString("X8"); // Count of records
            else
                RecordCount = odczytyTab.Rows.Count.ToString("X8"); // Count of records
            // Stored as a 32-bit little-endian value by reversing the four byte pairs of the X8
            // text. For example, 300 rows give 0000012C, written as 2C010000.
            sb.Append(RecordCount.Substring(6, 2) + RecordCount.Substring(4, 2) + RecordCount.Substring(2, 2) + RecordCount.Substring(0, 2)); //0000
            // Header size 0x00A1 = 161 bytes, little-endian: the 32-byte fixed header, four
            // 32-byte field descriptors and the 0D terminator. Record size 0x0023 = 35 bytes.
            sb.Append("A100"); //Header size
            sb.Append("2300"); //Record size
            // Pads the fixed header to 32 bytes: 12 bytes so far, then these 12 zero bytes and the
            // final 8.
            sb.Append("000000000000000000000000");
            sb.Append("0000000000C80000");

            // Four 32-byte field descriptors, two lines each. Their order and widths must agree
            // with the four values appended per record below, and adding a field also changes the
            // header size and record size.
            sb.Append("44415441000000000000004301000000");
            sb.Append("0A000000000000000000000000000000");
            sb.Append("4E524C49435A0000000000430B000000");
            sb.Append("0A000000000000000000000000000000");
            sb.Append("4F44435A595400000000004E15000000");
            sb.Append("0C030000000000000000000000000000");
            sb.Append("53544154555300000000004E1E000000");
            sb.Append("02000000000000000000000000000000");
            // Terminates the field descriptor array.
            sb.Append("0D");

            // index advances only when chZaznaczone is checked, because || short-circuits. In that
            // case it counts every row, flagged or not, so it stays aligned with the row numbers
            // held in idxArray.
            int index = 0;
            foreach (DataRow dr in odczytyTab.Rows)
            {
                if (!chZaznaczone.Checked || jestWZbiorze(idxArray, index++))
                {

                    // Only character positions 0-3, 5-6 and 8-9 are read, so the separators in the
                    // stored time do not matter. Text shorter than 10 characters becomes
                    // 2000.01.01. For example, 2024.03.15 12:00 is written as 15-03-2024, exactly
                    // 10 characters.
                    string data = dr[colOdczytyCzasOdczytu].ToString();
                    if (data.Length < 10)
                        data = "2000.01.01";
                    string dataStr = data.Substring(8, 2) + "-" + data.Substring(5, 2) + "-" + data.Substring(0, 4);

                    string nrStr = "";
                    if (wybranaKolumna == 1)
                    {

                        // Reading RevString as a reversal: slashes are removed, the number is cut
                        // to 9 characters, and a slash goes two characters from the end when more
                        // than 3 remain. For example, 12345678 becomes 123456/78, then is
                        // left-padded with spaces to 10; the cut to 9 keeps the result within 10.
                        if (zapiszUkosnikPrzyWodomierz)
                        {
                            string nrTmp = dr[colOdczytyNrWodomierza].ToString().Trim().Replace("/", "");
                            if (nrTmp.Length > 9)
                                nrTmp = nrTmp.Substring(0, 9);
                            nrTmp = RevString(nrTmp);
                            if (nrTmp.Length > 3)
                                nrTmp = nrTmp.Insert(2, "/");
                            nrStr = RevString(nrTmp).PadLeft(10, ' ');
                        }
                        else
                        {
                            // Without the slash option the trimmed meter number is only
                            // left-padded to 10 characters.
                            nrStr = dr[colOdczytyNrWodomierza].ToString().Trim().PadLeft(10, ' ');
                        }

                    }
                    else
                    {
                        // Any wybranaKolumna other than 1 writes the radio number, padded the same
                        // way.
                        nrStr = dr[colOdczytyRadioNR].ToString().Trim();
                        nrStr = nrStr.PadLeft(10, ' ');
                    }


                    // Starts from the current value. A selectedMonth of 1 to 12 replaces it with
                    // that month's column; anything else keeps it.
                    string lStr = dr[colOdczytyLitry_fullValue].ToString();

                    if (selectedMonth == 1)
                        lStr = dr[PCComm.frmMain.colOdczytyStyczen_fullValue].ToString();
                    else if (selectedMonth == 2)
                        lStr = dr[PCComm.frmMain.colOdczytyLuty_fullValue].ToString();
                    else if (selectedMonth == 3)
                        lStr = dr[PCComm.frmMain.colOdczytyMarzec_fullValue].ToString();
                    else if (selectedMonth == 4)
                        lStr = dr[PCComm.frmMain.colOdczytyKwiecien_fullValue].ToString();
                    else if (selectedMonth == 5)
                        lStr = dr[PCComm.frmMain.colOdczytyMaj_fullValue].ToString();
                    else if (selectedMonth == 6)
                        lStr = dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue].ToString();
                    else if (selectedMonth == 7)
                        lStr = dr[PCComm.frmMain.colOdczytyLipiec_fullValue].ToString();
                    else if (selectedMonth == 8)
                        lStr = dr[PCComm.frmMain.colOdczytySierpien_fullValue].ToString();
                    else if (selectedMonth == 9)
                        lStr = dr[PCComm.frmMain.colOdczytyWrzesien_fullValue].ToString();
                    else if (selectedMonth == 10)
                        lStr = dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue].ToString();
                    else if (selectedMonth == 11)
                        lStr = dr[PCComm.frmMain.colOdczytyListopad_fullValue].ToString();
                    else if (selectedMonth == 12)
                        lStr = dr[PCComm.frmMain.colOdczytyGrudzien_fullValue].ToString();


                    // Normalises the value toward a 3-decimal text: empty becomes 0.000, a decimal
                    // comma becomes a dot, and a whole number gets .000 appended.
                    if (lStr.Length == 0)
                        lStr = "0.000";

                    lStr = lStr.Replace(",", ".");

                    if (lStr.IndexOf('.') < 0)
                        lStr += ".000";
                    // With RevString as a reversal, the dot's index in the reversed text is the
                    // number of decimals, and roznica is how many zeros are missing to reach 3.
                    // For example, 12.5 has 1 decimal, gets 2 zeros and becomes 12.500. With more
                    // than 3 decimals roznica is negative and nothing is added.
                    int roznica = 3 - RevString(lStr).IndexOf(".");
                    for (int i = 0; i < roznica; i++)
                    {
                        lStr += "0";
                    }

                    // Left-padded with zeros to the 12-character field, for example 12.500 becomes
                    // 00000012.500.
                    lStr = lStr.PadLeft(12, '0');

                    // Alarm codes take two characters, left-padded with 0, for example 5 becomes
                    // 05.
                    string alarmyStr = dr[colOdczytyAlarmy].ToString().PadLeft(2, '0');

                    // The flag byte 0x20, a space, is the dBase marker for a record that is not
                    // deleted.
                    sb.Append("20");
                    sb.Append(PocketUtils.ByteToHexWithoutSpace(GetBytes(dataStr)));
                    sb.Append(PocketUtils.ByteToHexWithoutSpace(GetBytes(nrStr)));
                    sb.Append(PocketUtils.ByteToHexWithoutSpace(GetBytes(lStr)));
                    sb.Append(PocketUtils.ByteToHexWithoutSpace(GetBytes(alarmyStr)));
                }
            }

            // 0x1A is the dBase end-of-file marker after the last record.
            sb.Append("1A");

            File.WriteAllBytes(nazwaPliku, PocketUtils.HexToByte(sb.ToString()));
        }

        /// <summary>
        /// Writes readings as Windows-1250 XML with one Odczyt element per row, holding the chosen
        /// number, a fixed signature, a yyyyMMdd date and the value with a dot as decimal
        /// separator. The encoding named in the declaration matches the one given to the
        /// StreamWriter below, and both must change together.
        /// </summary>
        private void zapiszXML_GW_MAX(string sciezkaPliku)
        {
            FWybierzMiesiac frm = new FWybierzMiesiac(this, true, false, true);
            frm.ShowDialog();

            StringBuilder sb = new StringBuilder("");

            sb.Append("<?xml version=\"1.0\" encoding=\"Windows-1250\" ?>\r\n");
            sb.Append("<Odczyty>\r\n");

            string dataStr;
            foreach (DataRow dr in odczytyTab.Rows)
            {
                // A chosen date applies to every row. With the year-2000 sentinel, each row uses
                // its own read time if it has at least 10 characters, otherwise today; for
                // example, 2024.03.15 gives 20240315.
                dataStr = wybranaDataOdczytuDoZapisuPliku.ToString("yyyyMMdd");
                if (wybranaDataOdczytuDoZapisuPliku.Year == 2000)
                {
                    dataStr = DateTime.Now.ToString("yyyyMMdd");
                    if (dr[colOdczytyCzasOdczytu].ToString().Trim().Length >= 10)
                    {
                        string data = dr[colOdczytyCzasOdczytu].ToString().Trim();
                        dataStr = data.Substring(0, 4) + data.Substring(5, 2) + data.Substring(8, 2);
                    }
                }
                sb.Append("<Odczyt>\r\n");
                if (wybranaKolumna == 0)
                {
                    // Values are escaped before they are put into the XML.
                    sb.Append("    <NrNadajnik>" + System.Security.SecurityElement.Escape(dr[colOdczytyRadioNR].ToString()) + "</NrNadajnik>\r\n");
                }
                else
                {
                    sb.Append("    <NrWodomierz>" + System.Security.SecurityElement.Escape(dr[colOdczytyNrWodomierza].ToString()) + "</NrWodomierz>\r\n");
                }
                sb.Append("    <Sygnatura>OdczytRadiowy</Sygnatura>\r\n");
                sb.Append("    <Data>" + dataStr + "</Data>\r\n");
                // The value element reuses the name Odczyt inside the row element of the same
                // name. The two closing tags below end the inner element, then the outer one.
                sb.Append("    <Odczyt>");

                if (selectedMonth == 0)
                    sb.Append((Convert.ToDouble(dr[colOdczytyLitry_fullValue].ToString().Length > 0 ? dr[colOdczytyLitry_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 1)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyStyczen_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyStyczen_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 2)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLuty_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLuty_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 3)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMarzec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMarzec_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 4)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyKwiecien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyKwiecien_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 5)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMaj_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMaj_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 6)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 7)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLipiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLipiec_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 8)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytySierpien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytySierpien_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 9)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyWrzesien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyWrzesien_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 10)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 11)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyListopad_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyListopad_fullValue] : 0)).ToString().Replace(",", "."));
                else if (selectedMonth == 12)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyGrudzien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyGrudzien_fullValue] : 0)).ToString().Replace(",", "."));

                sb.Append("</Odczyt>\r\n");
                sb.Append("</Odczyt>\r\n");
            }
            sb.Append("</Odczyty>\r\n");

            // append is false, so an existing file at this path is overwritten.
            StreamWriter sw = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            sw.Write(sb);
            sw.Close();

        }

        /// <summary>
        /// Writes UTF-16 XML with one self-closing Odczyt element per row, carrying the radio
        /// number, read date, read time and value. Rows whose read time is shorter than 19
        /// characters are skipped, so the file can hold fewer rows than odczytyTab. wybranaKolumna
        /// is not read: the radio number is always written.
        /// </summary>
        private void zapiszWodnikInfotelekom_XML(string sciezkaPliku)
        {
            FWybierzMiesiac frm = new FWybierzMiesiac(this, false, false, false);
            frm.ShowDialog();

            string delimStr = ";";
            StringBuilder sb = new StringBuilder("");
            DateTime now = DateTime.Now;
            // The root attributes record the export moment as yyyy-MM-dd and HH:mm. data and
            // godzina are overwritten for each row only after the root line has been appended.
            string data = now.Year.ToString("D4") + "-" + now.Month.ToString("D2") + "-" + now.Day.ToString("D2");
            string godzina = now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2");

            // The declaration names unicode, and the writer below uses Encoding.Unicode, UTF-16
            // little-endian, which writes a byte order mark first.
            sb.Append("<?xml version=\"1.0\" encoding=\"unicode\"?>\r\n");
            sb.Append("<Odczyty ID=\"Radio000001\" Data=\"" + data + "\" Godzina =\"" + godzina + "\">\r\n");

            foreach (DataRow dr in odczytyTab.Rows)
            {
                string czas = (dr[colOdczytyCzasOdczytu] != null ? dr[colOdczytyCzasOdczytu].ToString() : "");
                // Needs a full time stamp: the date comes from characters 0-9, hours and minutes
                // from 11-12 and 14-15. For example, 2024.03.15 08:05:00 gives Data 2024-03-15 and
                // Godzina 08:05.
                if (czas.Length >= 19)
                {
                    data = czas.Substring(0, 4) + "-" + czas.Substring(5, 2) + "-" + czas.Substring(8, 2);
                    godzina = czas.Substring(11, 2) + ":" + czas.Substring(14, 2);
                    sb.Append("   <Odczyt KodRadio=\"" + dr[colOdczytyRadioNR].ToString() + "\" Data=\"" + data + "\" Godzina=\"" + godzina + "\" Stan=\"");

                    // Values pass through ZaokraglWskazanie with arguments 1, 2 for the current
                    // value and 1, 1 for monthly columns. Dots are then turned into commas, so
                    // this format uses a decimal comma, unlike zapiszXML_GW_MAX.
                    if (selectedMonth == 0)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[colOdczytyLitry_fullValue].ToString().Length > 0 ? dr[colOdczytyLitry_fullValue] : 0), 1, 2)).ToString().Replace(".", ","));
                    else if (selectedMonth == 1)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyStyczen_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyStyczen_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 2)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLuty_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLuty_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 3)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMarzec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMarzec_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 4)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyKwiecien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyKwiecien_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 5)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMaj_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMaj_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 6)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 7)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLipiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLipiec_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 8)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytySierpien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytySierpien_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 9)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyWrzesien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyWrzesien_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 10)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 11)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyListopad_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyListopad_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));
                    else if (selectedMonth == 12)
                        sb.Append((ZaokraglWskazanie(Convert.ToDouble(dr[PCComm.frmMain.colOdczytyGrudzien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyGrudzien_fullValue] : 0), 1, 1)).ToString().Replace(".", ","));

                    sb.Append("\"/>\r\n");
                }
            }
            sb.Append("</Odczyty>\r\n");

            StreamWriter sw = new StreamWriter(sciezkaPliku, false, Encoding.Unicode); //UCS-2
            sw.Write(sb);
            sw.Close();

        }

        /// <summary>
        /// Writes a semicolon-separated Windows-1250 file: a header line, then one line per row
        /// with address, chosen number, colOdczytyTyp, read date and value. Fields are written
        /// unquoted, and each line ends with CRLF.
        /// </summary>
        private void ZapiszCSVKAS(string sciezkaPliku)
        {
            FWybierzMiesiac frm = new FWybierzMiesiac(this, true, false, false);
            frm.ShowDialog();

            StringBuilder sb = new StringBuilder("Adres;Numer fabryczny;Magistrala;DataOdczytu;Odczyt\r\n");
            foreach (DataRow dr in odczytyTab.Rows)
            {
                // Today's date is each row's default, replaced by the row's read time as
                // yyyy-MM-dd when it has at least 10 characters. For example, 2024.03.15 gives
                // 2024-03-15.
                DateTime now = DateTime.Now;
                string data = now.Year.ToString("D4") + "-" + now.Month.ToString("D2") + "-" + now.Day.ToString("D2");

                if (dr[colOdczytyCzasOdczytu].ToString().Trim().Length >= 10)
                {
                    string czas = dr[colOdczytyCzasOdczytu].ToString().Trim();
                    data = czas.Substring(0, 4) + "-" + czas.Substring(5, 2) + "-" + czas.Substring(8, 2);
                }

                // Joins street and house number with a space. The outer Trim drops that space when
                // either part is empty, so a row with only a street gives just the street.
                sb.Append((dr[colOdczytyUlica].ToString().Trim() + " " + dr[colOdczytyNr].ToString().Trim()).Trim() + ";");
                if (wybranaKolumna == 0)
                {
                    sb.Append(dr[colOdczytyRadioNR].ToString().Trim() + ";");
                }
                else
                {
                    sb.Append(dr[colOdczytyNrWodomierza].ToString().Trim() + ";");
                }
                sb.Append(dr[colOdczytyTyp].ToString().Trim() + ";");
                sb.Append(data + ";");

                // Same month selection as the other exports. Empty cells give 0, and a dot becomes
                // a comma, so 12.5 is written as 12,5.
                if (selectedMonth == 0)
                    sb.Append((Convert.ToDouble(dr[colOdczytyLitry_fullValue].ToString().Length > 0 ? dr[colOdczytyLitry_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 1)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyStyczen_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyStyczen_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 2)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLuty_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLuty_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 3)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMarzec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMarzec_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 4)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyKwiecien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyKwiecien_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 5)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMaj_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMaj_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 6)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 7)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLipiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLipiec_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 8)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytySierpien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytySierpien_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 9)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyWrzesien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyWrzesien_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 10)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 11)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyListopad_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyListopad_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 12)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyGrudzien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyGrudzien_fullValue] : 0)).ToString().Replace(".", ","));

                sb.Append("\r\n");
            }

            StreamWriter sw = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            sw.Write(sb);
            sw.Close();

        }

        /// <summary>
        /// Writes a 17-column semicolon file in Windows-1250 containing both the meter and the
        /// radio number, so wybranaKolumna is not read here. Columns with no source stay empty, and
        /// the counter index numbers every row from 1.
        /// </summary>
        private void ZapiszWoda2000(string sciezkaPliku)
        {
            FWybierzMiesiac frm = new FWybierzMiesiac(this, false, false, false);
            frm.ShowDialog();

            StringBuilder sb = new StringBuilder("");
            // Header positions map to the row fields below. Budynek gets the street, Lokal the
            // house number and Właściciel colOdczytyID, while Grupa, Klatka and Lokalizacja stay
            // empty. Adding a column means changing this header and the row line together.
            sb.Append("Nr odczytu;Grupa;Budynek;Klatka;Lokal;Właściciel;Lokalizacja;Uwagi;Typ wodomierza;Nr miernika;Nr radiowy;Data odczytu;Wskazania licznika [m3];Obj. wsteczna [m3];Czas z nakładki;Czas pracy baterii [dni];Alarmy\r\n");
            int index = 1;
            foreach (DataRow dr in odczytyTab.Rows)
            {
                // Dots in the read time become dashes, for example 2024.03.15 10:22 becomes
                // 2024-03-15 10:22.
                sb.Append((index++) + ";;" + dr[colOdczytyUlica].ToString().Trim() + ";;" + dr[colOdczytyNr].ToString().Trim() + ";" + dr[colOdczytyID].ToString().Trim() + ";;" + dr[colOdczytyUwagi].ToString().Trim() +
                 ";" + dr[colOdczytyTyp].ToString().Trim() + ";" + dr[colOdczytyNrWodomierza].ToString().Trim() + ";" + dr[colOdczytyRadioNR].ToString().Trim() + ";" + dr[colOdczytyCzasOdczytu].ToString().Trim().Replace(".", "-") + ";");

                // Same month selection as the other exports. Empty cells give 0, and the value is
                // written with a decimal comma.
                if (selectedMonth == 0)
                    sb.Append((Convert.ToDouble(dr[colOdczytyLitry_fullValue].ToString().Length > 0 ? dr[colOdczytyLitry_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 1)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyStyczen_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyStyczen_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 2)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLuty_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLuty_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 3)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMarzec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMarzec_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 4)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyKwiecien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyKwiecien_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 5)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyMaj_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyMaj_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 6)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyCzerwiec_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 7)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyLipiec_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyLipiec_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 8)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytySierpien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytySierpien_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 9)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyWrzesien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyWrzesien_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 10)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyPazdziernik_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 11)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyListopad_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyListopad_fullValue] : 0)).ToString().Replace(".", ","));
                else if (selectedMonth == 12)
                    sb.Append((Convert.ToDouble(dr[PCComm.frmMain.colOdczytyGrudzien_fullValue].ToString().Length > 0 ? dr[PCComm.frmMain.colOdczytyGrudzien_fullValue] : 0)).ToString().Replace(".", ","));

                // Closes the line with the backward volume, the module time (dots turned to
                // dashes), a fixed 100 in the battery-days column and the alarms, then CRLF.
                sb.Append(";" + dr[colOdczytyLitryWsteczne].ToString().Trim() + ";" + dr[colOdczytyCzasWModule].ToString().Trim().Replace(".", "-") + ";100;" + dr[colOdczytyAlarmy].ToString().Trim() + "\r\n");
            }

            StreamWriter sw = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            sw.Write(sb);
            sw.Close();
        }
    }
}
