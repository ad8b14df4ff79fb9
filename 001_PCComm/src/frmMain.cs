/*
 * Exports the rows of the readings table odczytyTab to files in four ways: an Excel 2003 XML
 * spreadsheet, two dBase III tables written through the ACE OLE DB provider, and a
 * semicolon-separated text format with a fixed-width variant. The Excel and DBF exports take their
 * columns, in order, from the items of lbCSVcolumns. The first two characters of each item must be
 * a column number, which indexes both the DataRow and gvOdczyty.Columns. These exports write only
 * rows ticked in colZaznaczony when chZaznaczone is checked. For the month columns, the shown cell
 * decides whether a value is written, and the value itself is read from the column one to the
 * right and rounded by ZaokraglWskazanie. The two text exports first show the FWybierzMiesiac
 * dialog, then read selectedMonth to pick the value column and the date written for every row.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PCComm
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        #region ExportDataToExcel

        /// <summary>
        /// Zapisuje odczyty do pliku Excela (xml) - pliki XLS(2003)
        /// </summary>
        /// <param name="sciezkaPliku"></param>
        void ZapiszOdczytyDoExcel(string sciezkaPliku)
        {
            #region
            // First pass: collect the indexes of rows whose colZaznaczony cell is true. The (bool)
            // cast throws if that cell holds DBNull or a non-bool value. The resulting array is
            // consulted below only when chZaznaczone is checked.
            ArrayList tmpWybrane = new ArrayList();
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                if ((bool)odczytyTab.Rows[i][colZaznaczony])
                {
                    tmpWybrane.Add(i);
                }
            }
            int ileWybranych = tmpWybrane.Count;
            int[] wybranyOdczytyIndex = new int[ileWybranych];
            for (int i = 0; i < ileWybranych; i++) wybranyOdczytyIndex[i] = (int)tmpWybrane[i];

            StringBuilder csvString = new StringBuilder("");
            // The encoding named in the XML declaration is chosen by the same language test as the
            // StreamWriter at the end, so Excel decodes the bytes with the code page they were
            // written in. That is windows-1251 for Russian, windows-1250 for Polish and UTF-8
            // otherwise. Changing one without the other garbles non-ASCII text.
            if (comm.wybranyJezyk == (int)Language.Russian)
                csvString.Append("<?xml version=\"1.0\" encoding=\"windows-1251\"?>\n" +
                    "<?mso-application progid=\"Excel.Sheet\"?>\n" +
                    "<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");
            else if (comm.wybranyJezyk == (int)Language.Polish)
                csvString.Append("<?xml version=\"1.0\" encoding=\"windows-1250\"?>\n" +
                    "<?mso-application progid=\"Excel.Sheet\"?>\n" +
                    "<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");
            else
                csvString.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                    "<?mso-application progid=\"Excel.Sheet\"?>\n" +
                    "<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");

            // Style ID 1, a bold font, is defined once here and applied to the header row through
            // ss:StyleID.
            csvString.Append(" <ss:Styles>\n");
            csvString.Append(" <ss:Style ss:ID=\"1\">\n");
            csvString.Append(" <ss:Font ss:Bold=\"1\"/>\n");
            csvString.Append(" </ss:Style>\n");
            csvString.Append(" </ss:Styles>\n");
            csvString.Append(" <ss:Worksheet ss:Name=\"Sheet1\">\n");
            csvString.Append(" <ss:Table>\n");
            //Get Columns width
            for (int j = 0; j < lbCSVcolumns.Items.Count; j++)
            {
                // The column number is parsed from the first two characters of the list item, so
                // an item starting with "07" gives column 7. An item shorter than two characters,
                // or whose first two characters are not a number, makes Substring or
                // Convert.ToInt16 throw. Columns numbered from colOdczytyStyczen through
                // colOdczytyGrudzien_fullValue get width 70 and all others get 100.
                short colNumber = Convert.ToInt16(lbCSVcolumns.Items[j].ToString().Substring(0, 2));
                if ((colNumber >= colOdczytyStyczen) && (colNumber <= colOdczytyGrudzien_fullValue))
                {
                    csvString.Append(String.Format("            <ss:Column ss:Width=\"{0}\"/>", 70) + "\n");
                }
                else csvString.Append(String.Format("            <ss:Column ss:Width=\"{0}\"/>", 100) + "\n");
            }

            //Get Column Headers
            csvString.Append("            <ss:Row ss:StyleID=\"1\">\n");
            // Header cells follow the same lbCSVcolumns order as the ss:Column widths above and
            // the data cells below, so reordering the list moves all three together.
            for (int j = 0; j < lbCSVcolumns.Items.Count; j++)
            {
                // Header text is taken from the grid column and escaped before it is placed
                // inside XML.
                short colNumber = Convert.ToInt16(lbCSVcolumns.Items[j].ToString().Substring(0, 2));
                csvString.Append("               <ss:Cell>\n");
                csvString.Append(String.Format("                   <ss:Data ss:Type=\"String\">{0}</ss:Data>", System.Security.SecurityElement.Escape(gvOdczyty.Columns[Convert.ToByte(lbCSVcolumns.Items[j].ToString().Substring(0, 2))].HeaderText)) + "\n");
                csvString.Append("              </ss:Cell>\n");
            }
            csvString.Append("            </ss:Row>\n");


            // i2 is matched against the ticked row indexes. Because || short-circuits, i2 only
            // advances while chZaznaczone is checked. In that case it advances on every row and so
            // always equals the index of the current row. When chZaznaczone is unchecked, every
            // row is written.
            int i2 = 0;
            foreach (DataRow dr in odczytyTab.Rows)
            {
                if (!chZaznaczone.Checked || jestWZbiorze(wybranyOdczytyIndex, i2++))
                {
                    csvString.Append("            <ss:Row>\n");
                    for (int i = 0; i < lbCSVcolumns.Items.Count; i++)
                    {
                        short colNumber = Convert.ToInt16(lbCSVcolumns.Items[i].ToString().Substring(0, 2));
                        // Columns outside the month range are written as text cells, except
                        // colOdczytyM3, which is written as a Number cell.
                        if ((colNumber < colOdczytyStyczen) || (colNumber > colOdczytyGrudzien_fullValue))
                        {
                            string wartoscDoZapisu = "";
                            // An empty cell stays an empty string. For colOdczytyM3 the shown cell
                            // only decides whether a value is written. The value comes from the
                            // next column (colNumber + 1), rounded by ZaokraglWskazanie with
                            // arguments 1 and 2, and 0 is used when that next cell is empty.
                            if (dr[colNumber].ToString().Length > 0)
                                if (colNumber != colOdczytyM3)
                                    wartoscDoZapisu = dr[colNumber].ToString();
                                else wartoscDoZapisu = ZaokraglWskazanie(Convert.ToDouble(dr[colNumber + 1].ToString().Length > 0 ? dr[colNumber + 1] : 0), 1, 2);

                            string typKomorkiZData = "String";
                            string sformatowanyTekst = "{0}";
                            // colOdczytyM3 is the only non-month column given ss:Type Number, so
                            // Excel stores it as a number rather than as text.
                            if (colNumber == colOdczytyM3)
                            {
                                typKomorkiZData = "Number";
                                sformatowanyTekst = "{0:n}";
                            }
                            csvString.Append("                <ss:Cell>\n");
                            // The value is passed through SecurityElement.Escape before it is
                            // formatted into the element, so characters such as < or & in a cell
                            // are written as XML entities and do not break the document.
                            csvString.Append(String.Format("                   <ss:Data ss:Type=\"" + typKomorkiZData + "\">" + sformatowanyTekst + "</ss:Data>", System.Security.SecurityElement.Escape(wartoscDoZapisu)) + "\n");
                            csvString.Append("                </ss:Cell>\n");
                        }
                        else
                        {
                            // Month columns: a non-empty cell is replaced by the next column's
                            // value, rounded with arguments 1 and 1, and an empty next cell counts
                            // as 0. An empty month cell gives an empty Number element.
                            csvString.Append("                <ss:Cell>\n");
                            string wartoscDoZapisu = "";
                            if (dr[colNumber].ToString().Length > 0)
                                wartoscDoZapisu = ZaokraglWskazanie(Convert.ToDouble(dr[colNumber + 1].ToString().Length > 0 ? dr[colNumber + 1] : 0), 1, 1);

                            csvString.Append(String.Format("                   <ss:Data ss:Type=\"Number\">{0:n}</ss:Data>", wartoscDoZapisu));
                            csvString.Append("                </ss:Cell>\n");
                        }
                    }
                    csvString.Append("            </ss:Row>\n");
                }
            }

            //End Table
            csvString.Append("        </ss:Table>\n");
            csvString.Append("    </ss:Worksheet>\n");
            csvString.Append("</ss:Workbook>\n");
            //normalize values
            csvString.Replace(",", ".");

            // Just above, every comma in the finished document became a period, including commas
            // in header texts and text cells, so decimals formatted with a comma are written with
            // a period. The writer's encoding follows the same language choice as the XML
            // declaration. Passing false overwrites any existing file.
            StreamWriter stmwr_1;
            if (comm.wybranyJezyk == (int)Language.Polish)
                stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            else if (comm.wybranyJezyk == (int)Language.Russian)
                stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1251));
            else
                stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.UTF8);

            stmwr_1.Write(csvString);
            stmwr_1.Close();
            #endregion
        }
        #endregion
        #region ExportDataToDBF

        /// <summary>
        /// Writes the chosen columns as a dBase III file. The ACE provider uses the file's
        /// directory as the data source, and the file name, passed through bezpieczneZnaki, becomes
        /// the table name. A table with one field per list item is created, then filled with one
        /// INSERT per exported row. Exceptions raised inside the try block are shown in a message
        /// box titled with ed("langUwaga") and are not passed to the caller.
        /// </summary>
        public void zapiszDBF(string nazwaPliku)
        {
            FileInfo tmpInfo = new FileInfo(nazwaPliku);
            string directory = tmpInfo.DirectoryName;
            string fileName = tmpInfo.Name;

            // The existing file is deleted before CREATE TABLE runs, so no table of that name
            // exists when the new one is created. This step is outside the try block, so an error
            // while deleting, such as a locked file, reaches the caller.
            if (File.Exists(nazwaPliku))
                File.Delete(nazwaPliku);
            try
            {
                string connectStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + directory +
                    ";Extended Properties=dBase III";

                System.Data.OleDb.OleDbConnection exConn = new System.Data.OleDb.OleDbConnection(connectStr);
                exConn.Open();

                #region utworzenie pliku dbf

                // listaTmp collects one field definition per exported column. indexyTmp collects
                // the ticked row indexes in the same way as in the Excel export.
                ArrayList listaTmp = new ArrayList();
                ArrayList indexyTmp = new ArrayList();
                int[] indexyWybranych;
                for (int i = 0; i < odczytyTab.Rows.Count; i++)
                    if ((bool)odczytyTab.Rows[i][colZaznaczony])
                    {
                        indexyTmp.Add(i);
                    }
                int ileWybranych = indexyTmp.Count;
                indexyWybranych = new int[ileWybranych];
                for (int i = 0; i < ileWybranych; i++) indexyWybranych[i] = (int)indexyTmp[i];

                for (int i = 0; i < lbCSVcolumns.Items.Count; i++)
                {
                    short colNumber = Convert.ToInt16(lbCSVcolumns.Items[i].ToString().Substring(0, 2));
                    // The twelve month columns become DECIMAL(12,2). colOdczytyM3 and
                    // colOdczytyLitryWsteczne become DECIMAL(12,3). Every other column becomes
                    // VARCHAR(50). Field names come from the grid headers through
                    // DopuszczalnaNazwaKolumny.
                    if (!((colNumber == colOdczytyStyczen)
                        || (colNumber == colOdczytyLuty)
                        || (colNumber == colOdczytyMarzec)
                        || (colNumber == colOdczytyKwiecien)
                        || (colNumber == colOdczytyMaj)
                        || (colNumber == colOdczytyCzerwiec)
                        || (colNumber == colOdczytyLipiec)
                        || (colNumber == colOdczytySierpien)
                        || (colNumber == colOdczytyWrzesien)
                        || (colNumber == colOdczytyPazdziernik)
                        || (colNumber == colOdczytyListopad)
                        || (colNumber == colOdczytyGrudzien)))
                    {
                        if ((colNumber == colOdczytyM3) || (colNumber == colOdczytyLitryWsteczne))
                        {
                            listaTmp.Add(DopuszczalnaNazwaKolumny(gvOdczyty.Columns[colNumber].HeaderText) + " DECIMAL(12,3)");
                        }
                        else
                        {
                            listaTmp.Add(DopuszczalnaNazwaKolumny(gvOdczyty.Columns[colNumber].HeaderText) + " VARCHAR(50)");
                        }
                    }
                    else listaTmp.Add(DopuszczalnaNazwaKolumny(gvOdczyty.Columns[colNumber].HeaderText) + " DECIMAL(12,2)");
                }
                // Field definitions are joined with commas and no trailing comma. For example, two
                // items give "A DECIMAL(12,2),B VARCHAR(50)".
                string mojeString = "";
                for (int i = 0; i < listaTmp.Count; i++)
                {
                    mojeString += listaTmp[i];
                    if (i != listaTmp.Count - 1)
                        mojeString += ",";
                }

                // This command object is reused for every INSERT below, with only CommandText
                // changing.
                System.Data.OleDb.OleDbCommand exCmdCreate = exConn.CreateCommand();
                string bezpNazwaPliku = bezpieczneZnaki(fileName);
                exCmdCreate.CommandText = "CREATE TABLE " + bezpNazwaPliku +
                    " (" + mojeString + " ) ";
                exCmdCreate.ExecuteNonQuery();

                // j follows the same short-circuit pattern as i2 in the Excel export, so it equals
                // the row index whenever it is tested.
                int j = 0;
                foreach (DataRow dr in odczytyTab.Rows)
                {
                    ArrayList tmpWartosci = new ArrayList();
                    if (!chZaznaczone.Checked || jestWZbiorze(indexyWybranych, j++))
                    {
                        //Dodaje wartości
                        for (int i = 0; i < lbCSVcolumns.Items.Count; i++)
                        {
                            short colNumber = Convert.ToInt16(lbCSVcolumns.Items[i].ToString().Substring(0, 2));
                            // Values are built in the same lbCSVcolumns order, and with the same
                            // column groups, as the CREATE TABLE fields. The positional VALUES
                            // list therefore lines up with the fields, and the two loops must stay
                            // in step.
                            if (!((colNumber == colOdczytyStyczen)
                                || (colNumber == colOdczytyLuty)
                                || (colNumber == colOdczytyMarzec)
                                || (colNumber == colOdczytyKwiecien)
                                || (colNumber == colOdczytyMaj)
                                || (colNumber == colOdczytyCzerwiec)
                                || (colNumber == colOdczytyLipiec)
                                || (colNumber == colOdczytySierpien)
                                || (colNumber == colOdczytyWrzesien)
                                || (colNumber == colOdczytyPazdziernik)
                                || (colNumber == colOdczytyListopad)
                                || (colNumber == colOdczytyGrudzien)))
                            {
                                if (colNumber == colOdczytyM3)
                                {
                                    // For colOdczytyM3 the value always comes from the next
                                    // column, rounded with arguments 1 and 2. Here the shown cell
                                    // is not checked, as it is in the Excel export. An empty next
                                    // cell gives 0.
                                    tmpWartosci.Add(ZaokraglWskazanie(Convert.ToDouble(dr[colNumber + 1].ToString().Length > 0 ? dr[colNumber + 1] : 0), 1, 2));
                                }
                                else if (colNumber == colOdczytyLitryWsteczne)
                                {
                                    // colOdczytyLitryWsteczne is inserted unquoted, as a number
                                    // literal. Empty or whitespace-only cells become "0", so the
                                    // DECIMAL field always receives a value.
                                    if (dr[colNumber].ToString().Length > 0)
                                        if (dr[colNumber].ToString().Trim() != "")
                                            tmpWartosci.Add(dr[colNumber].ToString());
                                        else tmpWartosci.Add("0");
                                    else tmpWartosci.Add("0");
                                }
                                else
                                {
                                    if (dr[colNumber].ToString().Length > 0)
                                    {
                                        string checkString = dr[colNumber].ToString();
                                        // Text is cut to 50 characters to fit VARCHAR(50), then
                                        // wrapped in double quotes with any inner quotes doubled.
                                        // For example, ab"c becomes "ab""c".
                                        if (checkString.Length > 50) checkString = checkString.Substring(0, 50);

                                        tmpWartosci.Add("\"" + checkString.Replace("\"", "\"\"") + "\"");
                                    }
                                    else
                                    {
                                        // An empty cell is inserted as an empty quoted string, so
                                        // every field position still gets a value.
                                        tmpWartosci.Add("\"\"");
                                    }
                                }
                            }
                            else tmpWartosci.Add(ZaokraglWskazanie(Convert.ToDouble(dr[colNumber + 1].ToString().Length > 0 ? dr[colNumber + 1] : 0), 1, 1));

                        }
                        // Each value has its commas turned into periods before the values are
                        // joined, so a decimal comma cannot split one value into two. The same
                        // replacement also applies to quoted text.
                        mojeString = "";
                        for (int i = 0; i < tmpWartosci.Count; i++)
                        {
                            mojeString += tmpWartosci[i].ToString().Replace(",", ".");
                            if (i != tmpWartosci.Count - 1)
                                mojeString += ",";
                        }
                        exCmdCreate.CommandText = "INSERT INTO " + bezpNazwaPliku +
                            " VALUES ( " + mojeString + " )";
                        exCmdCreate.ExecuteNonQuery();
                    }
                }

                if (exConn.State == ConnectionState.Open)
                    exConn.Close();
                // This message appears only after CREATE TABLE and every INSERT have run without
                // an exception.
                MessageBox.Show("Export OK");
                #endregion
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace.
                MessageBox.Show("ERROR " + ex.ToString(), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //Eksport DBF z numerem wodomierza rozdzielonym ukośnikiem
        public void zapiszDBF_SW(string nazwaPliku)
        {
            // Produces the same kind of dBase III export as zapiszDBF. It differs in four ways:
            // text fields are VARCHAR(30), the colOdczytyNrWodomierza column gets a "/" inserted,
            // text is not cut to a fixed length, and no success message is shown.
            FileInfo tmpInfo = new FileInfo(nazwaPliku);
            string directory = tmpInfo.DirectoryName;
            string fileName = tmpInfo.Name;

            if (File.Exists(nazwaPliku))
                File.Delete(nazwaPliku);
            try
            {
                string connectStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + directory +
                    ";Extended Properties=dBase III";

                System.Data.OleDb.OleDbConnection exConn = new System.Data.OleDb.OleDbConnection(connectStr);
                exConn.Open();

                #region utworzenie pliku dbf

                ArrayList listaTmp = new ArrayList();

                // Ticked row indexes are gathered exactly as in zapiszDBF and are used only when
                // chZaznaczone is checked.
                ArrayList indexyTmp = new ArrayList();
                for (int i = 0; i < odczytyTab.Rows.Count; i++)
                    if ((bool)odczytyTab.Rows[i][colZaznaczony])
                    {
                        indexyTmp.Add(i);
                    }
                int ileWybranych = indexyTmp.Count;
                int[] indexyWybranych = new int[ileWybranych];
                for (int i = 0; i < ileWybranych; i++) indexyWybranych[i] = (int)indexyTmp[i];

                for (int i = 0; i < lbCSVcolumns.Items.Count; i++)
                {
                    short colNumber = Convert.ToInt16(lbCSVcolumns.Items[i].ToString().Substring(0, 2));
                    // Field types follow the same groups as in zapiszDBF, so the later VALUES list
                    // lines up with the same loop order.
                    if (!((colNumber == colOdczytyStyczen) ||
                        (colNumber == colOdczytyLuty) ||
                        (colNumber == colOdczytyMarzec) ||
                        (colNumber == colOdczytyKwiecien) ||
                        (colNumber == colOdczytyMaj) ||
                        (colNumber == colOdczytyCzerwiec) ||
                        (colNumber == colOdczytyLipiec) ||
                        (colNumber == colOdczytySierpien) ||
                        (colNumber == colOdczytyWrzesien) ||
                        (colNumber == colOdczytyPazdziernik) ||
                        (colNumber == colOdczytyListopad) ||
                        (colNumber == colOdczytyGrudzien)))
                    {
                        if ((colNumber == colOdczytyM3) || (colNumber == colOdczytyLitryWsteczne))
                        {
                            listaTmp.Add(DopuszczalnaNazwaKolumny(gvOdczyty.Columns[colNumber].HeaderText) + " DECIMAL(12,3)");
                        }
                        else
                        {
                            // Text fields here are 30 characters wide instead of 50.
                            listaTmp.Add(DopuszczalnaNazwaKolumny(gvOdczyty.Columns[colNumber].HeaderText) + " VARCHAR(30)");
                        }
                    }
                    else listaTmp.Add(DopuszczalnaNazwaKolumny(gvOdczyty.Columns[colNumber].HeaderText) + " DECIMAL(12,2)");
                }
                string mojeString = "";
                for (int i = 0; i < listaTmp.Count; i++)
                {
                    mojeString += listaTmp[i];
                    if (i != listaTmp.Count - 1)
                        mojeString += ",";
                }

                // One command object serves CREATE TABLE and all the INSERTs that follow.
                System.Data.OleDb.OleDbCommand exCmdCreate = exConn.CreateCommand();
                string bezpNazwaPliku = bezpieczneZnaki(fileName);
                exCmdCreate.CommandText = "CREATE TABLE " + bezpNazwaPliku +
                    " (" + mojeString + " ) ";
                exCmdCreate.ExecuteNonQuery();

                // j advances only while chZaznaczone is checked, and then it matches the index of
                // the current row.
                int j = 0;
                foreach (DataRow dr in odczytyTab.Rows)
                {
                    ArrayList tmpWartosci = new ArrayList();
                    if (!chZaznaczone.Checked || jestWZbiorze(indexyWybranych, j++))
                    {
                        //Dodaje wartości
                        for (int i = 0; i < lbCSVcolumns.Items.Count; i++)
                        {
                            short colNumber = Convert.ToInt16(lbCSVcolumns.Items[i].ToString().Substring(0, 2));
                            if (!((colNumber == colOdczytyStyczen) ||
                                (colNumber == colOdczytyLuty) ||
                                (colNumber == colOdczytyMarzec) ||
                                (colNumber == colOdczytyKwiecien) ||
                                (colNumber == colOdczytyMaj) ||
                                (colNumber == colOdczytyCzerwiec) ||
                                (colNumber == colOdczytyLipiec) ||
                                (colNumber == colOdczytySierpien) ||
                                (colNumber == colOdczytyWrzesien) ||
                                (colNumber == colOdczytyPazdziernik) ||
                                (colNumber == colOdczytyListopad) ||
                                (colNumber == colOdczytyGrudzien)))
                            {
                                // The meter column is found by comparing the item's two-character
                                // prefix with colOdczytyNrWodomierza formatted as two digits, so a
                                // prefix "07" matches when the constant is 7. A prefix such as "
                                // 7" parses to the same column number above but does not match
                                // this text test.
                                if (lbCSVcolumns.Items[i].ToString().Substring(0, 2) == colOdczytyNrWodomierza.ToString("D2"))
                                {
                                    // Meter numbers longer than 4 characters get "/" inserted
                                    // before the last two characters and are quoted, e.g. "123456"
                                    // becomes "1234/56". Shorter ones are quoted and escaped
                                    // without the "/".
                                    if (dr[colNumber].ToString().Length > 4)
                                        tmpWartosci.Add("\"" + dr[colNumber].ToString().Insert(dr[colNumber].ToString().Length - 2, "/").Replace("\"", "\"\"") + "\"");
                                    else
                                        tmpWartosci.Add("\"" + dr[colNumber].ToString().Replace("\"", "\"\"") + "\"");
                                }
                                else if (colNumber == colOdczytyM3)
                                {
                                    // As in zapiszDBF, the value comes from the next column,
                                    // rounded with arguments 1 and 2, with 0 used when that cell
                                    // is empty.
                                    tmpWartosci.Add(ZaokraglWskazanie(Convert.ToDouble(dr[colNumber + 1].ToString().Length > 0 ? dr[colNumber + 1] : 0), 1, 2));
                                }
                                else if (colNumber == colOdczytyLitryWsteczne)
                                {
                                    // An empty or whitespace-only cell becomes "0". Any other
                                    // content is inserted unquoted.
                                    if (dr[colNumber].ToString().Length > 0)
                                        if (dr[colNumber].ToString().Trim() != "")
                                            tmpWartosci.Add(dr[colNumber].ToString());
                                        else tmpWartosci.Add("0");
                                    else tmpWartosci.Add("0");
                                }
                                else
                                {
                                    // Other text is quoted with inner quotes doubled. An empty
                                    // cell becomes an empty quoted string.
                                    if (dr[colNumber].ToString().Length > 0)
                                        tmpWartosci.Add("\"" + dr[colNumber].ToString().Replace("\"", "\"\"") + "\"");
                                    else tmpWartosci.Add("\"\"");
                                }
                            }
                            else tmpWartosci.Add(ZaokraglWskazanie(Convert.ToDouble(dr[colNumber + 1].ToString().Length > 0 ? dr[colNumber + 1] : 0), 1, 1));

                        }
                        // Commas inside each value become periods before the values are joined
                        // with commas.
                        mojeString = "";
                        for (int i = 0; i < tmpWartosci.Count; i++)
                        {
                            mojeString += tmpWartosci[i].ToString().Replace(",", ".");
                            if (i != tmpWartosci.Count - 1)
                                mojeString += ",";
                        }

                        // One INSERT per exported row. Its values are positional, in lbCSVcolumns
                        // order.
                        exCmdCreate.CommandText = "INSERT INTO " + bezpNazwaPliku + " VALUES ( " + mojeString + " )";
                        exCmdCreate.ExecuteNonQuery();
                    }
                }

                if (exConn.State == ConnectionState.Open)
                    exConn.Close();
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure after the file deletion, from opening the provider through the last
                // INSERT, ends the export here with a message box.
                MessageBox.Show("ERROR " + ex.ToString(), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Format_ADA_Liczniki

        /// <summary>
        /// ZApis do pliku w formacie akceptowalnym przez skrypt ADA w PHP
        /// </summary>
        /// <param name="sciezkaPliku"></param>
        void ZapiszFormat_ADA_Liczniki(string sciezkaPliku)
        {
            // The month dialog is shown modally, and selectedMonth is read only after ShowDialog
            // returns. A value of 0 selects colOdczytyLitry_fullValue and keeps each row's own
            // read time. Values 1 to 12 select that month's _fullValue column. Every row of
            // odczytyTab is written: ticks, chZaznaczone and lbCSVcolumns are not consulted.
            FWybierzMiesiac fWybier = new FWybierzMiesiac(this, false, false, false);
            fWybier.ShowDialog();

            string SEPARATOR;
            SEPARATOR = ";";

            StringBuilder csvString = new StringBuilder("");
            foreach (DataRow dr in odczytyTab.Rows)
            {
                // Rows whose read time is missing, shorter than 10 characters or unparsable are
                // dated now.
                DateTime czas = DateTime.Now;
                if (dr[colOdczytyCzasOdczytu].ToString().Trim().Length >= 10)
                {
                    if (!DateTime.TryParse(dr[colOdczytyCzasOdczytu].ToString().Trim(), out czas))
                        czas = DateTime.Now;
                }
                // With a month chosen, the date becomes the last day of that month in the latest
                // year in which the month ended before the row's month. For a row read in March,
                // selectedMonth 2 gives the last day of February of the same year, which
                // DaysInMonth makes 28 or 29. selectedMonth 3 or later gives the previous year.
                if (selectedMonth != 0)
                {
                    int rok;
                    if (selectedMonth < czas.Month)
                        rok = czas.Year;
                    else rok = czas.Year - 1;
                    int ileDni = DateTime.DaysInMonth(rok, selectedMonth);
                    czas = new DateTime(rok, selectedMonth, ileDni);
                }
                // Each line is laid out as ID;type;meter number;value;ddMMyyyy;1; followed by a
                // newline. Fields are neither quoted nor escaped, so a ';' inside a field shifts
                // the later fields.
                csvString.Append(dr[colOdczytyID].ToString() + SEPARATOR);
                csvString.Append(dr[colOdczytyTyp].ToString() + SEPARATOR);
                csvString.Append(dr[colOdczytyNrWodomierza].ToString() + SEPARATOR);
                //wartość odczytu
                if (selectedMonth == 0)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyLitry_fullValue].ToString().Length > 0 ? dr[colOdczytyLitry_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 1)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyStyczen_fullValue].ToString().Length > 0 ? dr[colOdczytyStyczen_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 2)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyLuty_fullValue].ToString().Length > 0 ? dr[colOdczytyLuty_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 3)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyMarzec_fullValue].ToString().Length > 0 ? dr[colOdczytyMarzec_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 4)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyKwiecien_fullValue].ToString().Length > 0 ? dr[colOdczytyKwiecien_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 5)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyMaj_fullValue].ToString().Length > 0 ? dr[colOdczytyMaj_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 6)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? dr[colOdczytyCzerwiec_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 7)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyLipiec_fullValue].ToString().Length > 0 ? dr[colOdczytyLipiec_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 8)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytySierpien_fullValue].ToString().Length > 0 ? dr[colOdczytySierpien_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 9)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyWrzesien_fullValue].ToString().Length > 0 ? dr[colOdczytyWrzesien_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 10)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? dr[colOdczytyPazdziernik_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 11)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyListopad_fullValue].ToString().Length > 0 ? dr[colOdczytyListopad_fullValue] : 0)).ToString() + SEPARATOR);
                else if (selectedMonth == 12)
                    csvString.Append(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyGrudzien_fullValue].ToString().Length > 0 ? dr[colOdczytyGrudzien_fullValue] : 0)).ToString() + SEPARATOR);
                // In the value field above, the chosen column is multiplied by 100 and truncated
                // toward zero, so 12.345 gives 1234, and an empty cell counts as 0. A
                // selectedMonth outside 0 to 12 writes neither a value nor its separator. The date
                // is written day first from czas.
                csvString.Append(czas.ToString("ddMMyyyy") + SEPARATOR);
                // Every line ends with the constant field 1 and a trailing separator.
                csvString.Append("1;");
                csvString.Append(Environment.NewLine.ToString());
            }

            StreamWriter stmwr_1;
            // The encoding follows the radio buttons: code page 852 for rbDOS, code page 1250 for
            // rbWin, and otherwise Encoding.Unicode, which is UTF-16 little-endian.
            if (rbDOS.Checked) stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(852)); //ASCII extended
            else if (rbWin.Checked) stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            else stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.Unicode);

            stmwr_1.Write(csvString);
            stmwr_1.Close();
        }

        /// <summary>
        /// Uses the same rows, dialog, value scaling and date rules as ZapiszFormat_ADA_Liczniki.
        /// Each field is first passed through rownajString with the widths shown: 20 for ID, 3 for
        /// type, 20 for meter number, 20 for value and 8 for date.
        /// </summary>
        void ZapiszFormat_ADA_Liczniki_StalaSzerokosc(string sciezkaPliku)
        {
            FWybierzMiesiac fWybier = new FWybierzMiesiac(this, false, false, false);
            fWybier.ShowDialog();

            string SEPARATOR;
            SEPARATOR = ";";

            StringBuilder csvString = new StringBuilder("");
            foreach (DataRow dr in odczytyTab.Rows)
            {
                // As in the plain format, the row's read time is used only when it is at least 10
                // characters long and parses. Otherwise now is used.
                DateTime czas = DateTime.Now;
                if (dr[colOdczytyCzasOdczytu].ToString().Trim().Length >= 10)
                {
                    if (!DateTime.TryParse(dr[colOdczytyCzasOdczytu].ToString().Trim(), out czas))
                        czas = DateTime.Now;
                }
                // A chosen month replaces the date with that month's last day, with the year
                // chosen by the same rule as in the plain format.
                if (selectedMonth != 0)
                {
                    int rok;
                    if (selectedMonth < czas.Month)
                        rok = czas.Year;
                    else rok = czas.Year - 1;
                    int ileDni = DateTime.DaysInMonth(rok, selectedMonth);
                    czas = new DateTime(rok, selectedMonth, ileDni);
                }
                csvString.Append(rownajString(dr[colOdczytyID].ToString(), true, 20) + SEPARATOR);
                csvString.Append(rownajString(dr[colOdczytyTyp].ToString(), true, 3) + SEPARATOR);
                csvString.Append(rownajString(dr[colOdczytyNrWodomierza].ToString(), true, 20) + SEPARATOR);
                //wartość odczytu
                if (selectedMonth == 0)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyLitry_fullValue].ToString().Length > 0 ? dr[colOdczytyLitry_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 1)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyStyczen_fullValue].ToString().Length > 0 ? dr[colOdczytyStyczen_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 2)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyLuty_fullValue].ToString().Length > 0 ? dr[colOdczytyLuty_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 3)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyMarzec_fullValue].ToString().Length > 0 ? dr[colOdczytyMarzec_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 4)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyKwiecien_fullValue].ToString().Length > 0 ? dr[colOdczytyKwiecien_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 5)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyMaj_fullValue].ToString().Length > 0 ? dr[colOdczytyMaj_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 6)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyCzerwiec_fullValue].ToString().Length > 0 ? dr[colOdczytyCzerwiec_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 7)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyLipiec_fullValue].ToString().Length > 0 ? dr[colOdczytyLipiec_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 8)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytySierpien_fullValue].ToString().Length > 0 ? dr[colOdczytySierpien_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 9)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyWrzesien_fullValue].ToString().Length > 0 ? dr[colOdczytyWrzesien_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 10)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyPazdziernik_fullValue].ToString().Length > 0 ? dr[colOdczytyPazdziernik_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 11)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyListopad_fullValue].ToString().Length > 0 ? dr[colOdczytyListopad_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                else if (selectedMonth == 12)
                    csvString.Append(rownajString(Math.Truncate(100 * Convert.ToDouble(dr[colOdczytyGrudzien_fullValue].ToString().Length > 0 ? dr[colOdczytyGrudzien_fullValue] : 0)).ToString(), true, 20) + SEPARATOR);
                // Unlike the plain format, a row with an empty read-time cell gets an empty date
                // field even when a month is chosen. A read time that is non-empty but short or
                // unparsable still produces a date: either now or the month-end date.
                if (dr[colOdczytyCzasOdczytu].ToString().Length > 0)
                {
                    csvString.Append(rownajString(czas.ToString("ddMMyyyy"), true, 8) + SEPARATOR);
                }
                else csvString.Append(SEPARATOR);
                // The constant field 1 and a trailing separator close every line, as in the plain
                // format.
                csvString.Append("1" + SEPARATOR);
                csvString.Append(Environment.NewLine.ToString());
            }

            StreamWriter stmwr_1;
            // The encoding choice is identical to the plain format: 852, 1250 or UTF-16
            // little-endian.
            if (rbDOS.Checked) stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(852)); //ASCII extended
            else if (rbWin.Checked) stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
            else stmwr_1 = new StreamWriter(sciezkaPliku, false, Encoding.Unicode);

            stmwr_1.Write(csvString);
            stmwr_1.Close();
        }
        #endregion
    }
}
