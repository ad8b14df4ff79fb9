/*
 * Builds Excel workbooks with NPOI and writes them to disk. FillDraftAndSaveSheet loads an .xlsx
 * template from a stream and writes one sheet row per DataTable row, placing eleven source columns
 * at fixed cell positions. The other public methods parse newline-separated delimited text into a
 * new .xls sheet, one line per row, turning chosen fields into numeric or date-formatted cells.
 * Each public method builds its workbook in memory and only at the end creates or overwrites the
 * output file. IsertValueIntoCell decides between numeric and text cells for the template path.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.IO;
using System.Data;

namespace XLSsaver
{
    public static class XLS
    {
        /// <summary>
        /// The template is read from filestream in the constructor, and the result is saved to
        /// fileName. Only the first sheet is filled.
        /// </summary>
        public static void FillDraftAndSaveSheet(Stream filestream, DataTable dataTable, string fileName)
        {
            XSSFWorkbook workbook = new XSSFWorkbook(filestream);

            ISheet sheet = workbook.GetSheetAt(0);
            // Writing starts at row index 2, the third sheet row, so rows 0 and 1 of the template
            // are not written.
            int i = 2;
            foreach (DataRow row in dataTable.Rows)
            {
                IRow excelRow = sheet.CreateRow(i);

                // Columns are read by position, so each DataRow needs at least eleven items in
                // this order. Fewer items throw IndexOutOfRangeException, and a DBNull value turns
                // into an empty string.
                string ciąg = row.ItemArray[0].ToString();
                string aktywaDokumentu = row.ItemArray[1].ToString();
                // The invoice number is left-padded with zeros to eight characters, so "123"
                // becomes "00000123". Longer values are unchanged.
                string nrFaktury = row.ItemArray[2].ToString().PadLeft(8,'0');
                string dataWystawienia = row.ItemArray[3].ToString();
                string odbiorca = row.ItemArray[4].ToString();
                string kodPocztowy = row.ItemArray[5].ToString();
                string miasto = row.ItemArray[6].ToString();
                string nazwaUlicy = row.ItemArray[7].ToString();
                string numerUlicy = row.ItemArray[8].ToString();
                string kwotaNetto = row.ItemArray[9].ToString();
                double __dbl;
                // When the net amount parses as a double under the current culture, it is
                // multiplied by 1000 and turned back into text, so "12.5" becomes "12500".
                // IsertValueIntoCell then parses it again into a numeric cell. Unparseable amounts
                // pass through as text.
                if(double.TryParse(kwotaNetto, out __dbl))
                {
                    kwotaNetto = (__dbl * 1000).ToString();
                }
                string opisPlatnosci = row.ItemArray[10].ToString();

                // The sheet column order differs from the source order. Sheet columns 10 to 13 are
                // left empty, and the amount goes to column 14.
                IsertValueIntoCell(ciąg, excelRow, 0);
                IsertValueIntoCell(odbiorca, excelRow, 1);
                IsertValueIntoCell(kodPocztowy, excelRow, 2);
                IsertValueIntoCell(miasto, excelRow, 3);
                IsertValueIntoCell(nazwaUlicy, excelRow, 4);
                IsertValueIntoCell(numerUlicy, excelRow, 5);
                IsertValueIntoCell(aktywaDokumentu, excelRow, 6);
                // forceString keeps the padded invoice number as text. Stored as a number,
                // "00000123" would lose its leading zeros and become 123.
                IsertValueIntoCell(nrFaktury, excelRow, 7, true);
                IsertValueIntoCell(dataWystawienia, excelRow, 8);
                IsertValueIntoCell(opisPlatnosci, excelRow, 9);
                IsertValueIntoCell(kwotaNetto, excelRow, 14);


                i++;
            }

            // FileMode.Create replaces any existing file at fileName.
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                workbook.Write(stream);
            }

        }

        /// <summary>
        /// Writes a numeric cell when val parses as a double under the current culture and
        /// forceString is false. Otherwise it writes a text cell, so "00012" without forceString
        /// becomes the number 12.
        /// </summary>
        static void IsertValueIntoCell(string val, IRow row, int index, bool forceString = false)
        {
            double __double;
            if(!forceString && double.TryParse(val, out __double))
            {
                row.CreateCell(index).SetCellValue(__double);
            }
            else
            {
                row.CreateCell(index).SetCellValue(val);
            }
        }

        /// <summary>
        /// Turns delimited text into a new .xls sheet named nazwaArkusza. Every field that parses
        /// as a double becomes a numeric cell, including fields in the first line.
        /// </summary>
        public static void CreateAndSaveSheet(string daneCSV, string separator, string nazwaArkusza, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();

            ISheet sheet = workbook.CreateSheet(nazwaArkusza);
            int i = 0;
            // Only lines ending in "\n" are processed, so any text after the last newline is
            // dropped. With "\r\n" endings, the "\r" stays at the end of the last field of each
            // line.
            while (daneCSV.IndexOf("\n") > -1)
            {
                string daneWiersz = daneCSV.Substring(0, daneCSV.IndexOf("\n"));
                // Cuts the consumed line and its newline off the front of the text. Each pass
                // searches and copies the remaining string again.
                daneCSV = daneCSV.Substring(daneCSV.IndexOf("\n") + 1, daneCSV.Length - (daneCSV.IndexOf("\n") + 1));

                // Every character of separator acts as a split point, so ";," splits on both.
                // Quotes get no special handling, so a separator inside quotes still splits.
                string[] daneKomorki = daneWiersz.Split(separator.ToCharArray());
                IRow row = sheet.CreateRow(i);

                for (int j = 0; j < daneKomorki.Length; j++)
                {
                    row.CreateCell(j).SetCellValue(daneKomorki[j]);

                    double __val;
                    if (double.TryParse(daneKomorki[j], out __val))
                    {
                        row.CreateCell(j).SetCellValue(__val);
                    }
                    else
                    {
                        row.CreateCell(j).SetCellValue(daneKomorki[j]);
                    }

                }
                i++;
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// Same line and field splitting as CreateAndSaveSheet, but only data rows (i &gt; 0) are
        /// converted. Column 2 becomes numeric when it parses, column 3 is a date written as
        /// "yyyy-MM-dd" text, and everything else, including the whole first line, stays text.
        /// </summary>
        public static void CreateAndSaveSheetGRANIT(string daneCSV, string separator, string nazwaArkusza, string fileName, DateTime dataOdczytuDlaPliku)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();

            ISheet sheet = workbook.CreateSheet(nazwaArkusza);
            int i = 0;
            while (daneCSV.IndexOf("\n") > -1)
            {
                string daneWiersz = daneCSV.Substring(0, daneCSV.IndexOf("\n"));
                daneCSV = daneCSV.Substring(daneCSV.IndexOf("\n") + 1, daneCSV.Length - (daneCSV.IndexOf("\n") + 1));

                string[] daneKomorki = daneWiersz.Split(separator.ToCharArray());
                IRow row = sheet.CreateRow(i);

                for (int j = 0; j < daneKomorki.Length; j++)
                {
                    row.CreateCell(j).SetCellValue(daneKomorki[j]);

                    if (i > 0)
                    {
                        if (j == 2)
                        {
                            double __val;
                            if (double.TryParse(daneKomorki[j], out __val))
                            {
                                row.CreateCell(j).SetCellValue(__val);
                            }
                            else
                            {
                                row.CreateCell(j).SetCellValue(daneKomorki[j]);
                            }
                        }
                        else if (j == 3)
                        {
                            // Year 2000 switches the behaviour. With any other year, every data
                            // row's column 3 is replaced by dataOdczytuDlaPliku. With year 2000,
                            // the file's own value is kept, reformatted when DateTime.TryParse
                            // accepts it, and its time part is dropped.
                            if (dataOdczytuDlaPliku.Year != 2000)
                            {
                                row.CreateCell(j).SetCellValue(dataOdczytuDlaPliku.ToString("yyyy-MM-dd"));
                            }
                            else
                            {
                                DateTime __dt;
                                if (DateTime.TryParse(daneKomorki[j], out __dt))
                                {
                                    row.CreateCell(j).SetCellValue(__dt.Date.ToString("yyyy-MM-dd"));
                                }
                                else
                                {
                                    row.CreateCell(j).SetCellValue(daneKomorki[j]);
                                }
                            }

                        }
                        else
                        {
                            row.CreateCell(j).SetCellValue(daneKomorki[j]);
                        }
                    }
                    else
                    {
                        row.CreateCell(j).SetCellValue(daneKomorki[j]);
                    }

                }
                i++;
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// Same rules as CreateAndSaveSheetGRANIT shifted one column to the right: the number is in
        /// column 3 and the date in column 4.
        /// </summary>
        public static void CreateAndSaveSheetWeles3(string daneCSV, string separator, string nazwaArkusza, string fileName, DateTime dataOdczytuDlaPliku)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();

            ISheet sheet = workbook.CreateSheet(nazwaArkusza);
            int i = 0;
            while (daneCSV.IndexOf("\n") > -1)
            {
                string daneWiersz = daneCSV.Substring(0, daneCSV.IndexOf("\n"));
                daneCSV = daneCSV.Substring(daneCSV.IndexOf("\n") + 1, daneCSV.Length - (daneCSV.IndexOf("\n") + 1));

                string[] daneKomorki = daneWiersz.Split(separator.ToCharArray());
                IRow row = sheet.CreateRow(i);

                for (int j = 0; j < daneKomorki.Length; j++)
                {
                    row.CreateCell(j).SetCellValue(daneKomorki[j]);

                    if (i > 0)
                    {
                        if (j == 3)
                        {
                            double __val;
                            if (double.TryParse(daneKomorki[j], out __val))
                            {
                                row.CreateCell(j).SetCellValue(__val);
                            }
                            else
                            {
                                row.CreateCell(j).SetCellValue(daneKomorki[j]);
                            }
                        }
                        else if (j == 4)
                        {
                            // Same year-2000 switch as in the GRANIT method. Any other year
                            // overrides column 4 of every data row with dataOdczytuDlaPliku.
                            if (dataOdczytuDlaPliku.Year != 2000)
                            {
                                row.CreateCell(j).SetCellValue(dataOdczytuDlaPliku.ToString("yyyy-MM-dd"));
                            }
                            else
                            {
                                DateTime __dt;
                                if (DateTime.TryParse(daneKomorki[j], out __dt))
                                {
                                    row.CreateCell(j).SetCellValue(__dt.Date.ToString("yyyy-MM-dd"));
                                }
                                else
                                {
                                    row.CreateCell(j).SetCellValue(daneKomorki[j]);
                                }
                            }

                        }
                        else
                        {
                            row.CreateCell(j).SetCellValue(daneKomorki[j]);
                        }
                    }
                    else
                    {
                        row.CreateCell(j).SetCellValue(daneKomorki[j]);
                    }

                }
                i++;
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// Like CreateAndSaveSheet, but only column 2 of data rows can become numeric, and only for
        /// whole numbers. Every other cell, including the first line, is created as an explicit
        /// string cell.
        /// </summary>
        public static void CreateAndSaveSheetPapirus(string daneCSV, string separator, string nazwaArkusza, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();

            ISheet sheet = workbook.CreateSheet(nazwaArkusza);
            int i = 0;
            while (daneCSV.IndexOf("\n") > -1)
            {
                string daneWiersz = daneCSV.Substring(0, daneCSV.IndexOf("\n"));
                daneCSV = daneCSV.Substring(daneCSV.IndexOf("\n") + 1, daneCSV.Length - (daneCSV.IndexOf("\n") + 1));

                string[] daneKomorki = daneWiersz.Split(separator.ToCharArray());
                IRow row = sheet.CreateRow(i);

                for (int j = 0; j < daneKomorki.Length; j++)
                {

                    if (j == 2 && i > 0)
                    {
                        long __val;
                        // long.TryParse uses integer parsing, so decimals such as "12.5" or values
                        // with thousands separators stay text. A parsed long is widened to double
                        // when stored.
                        if (long.TryParse(daneKomorki[j], out __val))
                        {
                            row.CreateCell(j).SetCellValue(__val);
                        }
                        else
                        {
                            row.CreateCell(j).SetCellValue(daneKomorki[j]);
                        }

                    }
                    else
                    {
                        row.CreateCell(j).SetCellType(CellType.String);
                        // Cells[j] picks the right cell only because cells are created in order
                        // from index 0 with no gaps, so list position matches column index.
                        row.Cells[j].SetCellValue(daneKomorki[j]);
                    }

                }
                i++;
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                workbook.Write(stream);
            }
        }
    }
}
