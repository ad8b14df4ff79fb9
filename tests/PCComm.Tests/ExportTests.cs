/*
 * Fills the readings table with one row of known values and checks four exports: the autosave CSV
 * of the chosen columns, the Hydrolink XLS read back with NPOI, the selected-rows CSV and the
 * Excel XML file. The thread culture is set to invariant, so "." is the decimal separator in the
 * expected text, and the old culture is put back at the end. The two button exports open a modal
 * save dialog, and a WinForms timer fills in the path and presses Save while PerformClick waits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using Xunit;

namespace PCComm.Tests
{
    public class ExportTests
    {
        [Fact]
        public void AutosaveWritesTheChosenColumnsAndTheHydrolinkXlsKeepsNumbers()
        {
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            using (var form = ProgramStart.Uruchom())
            {
                form.comm.listaOdczytow.Clear();
                // Clears the stored readings and the table, so the rows added below are rows 0, 1
                // and 2.
                form.odczytyTab.Rows.Clear();
                // Values fill the first three columns (ID, meter number, radio number); the other
                // columns stay unset.
                var r = form.odczytyTab.Rows.Add("1", "WM-0001", "11111111");
                r[11] = "12.35"; r[12] = "12.3456"; r[27] = "3.5"; r[28] = "3.46"; // m3 and January, shown and full
                form.lbCSVcolumns.Items.Clear();
                // Each entry starts with the column index it exports: 00, 01, 11 and 27.
                foreach (string pozycja in new[] { "00 ID", "01 Nr", "11 m3", "27 I" }) form.lbCSVcolumns.Items.Add(pozycja);
                form.nudZapisBiezace.Value = 3; form.nudZapisHistoryczne.Value = 1; form.chZapisUcinaj.Checked = false;
                form.rbWin.Checked = true; form.tbSeparator.Text = ";";
                string plik = Path.Combine(form.folderPlikowWelnoTix, "autozapis.csv");
                File.Delete(plik);

                form.chAutozapisOdczytow.Checked = true;
                // The tick handler is called directly instead of waiting for the timer.
                form.timerAutozapisOdczyty_Tick(null, EventArgs.Empty);

                string[] linie = File.ReadAllLines(plik, Encoding.GetEncoding(1250));
                // The header line is expected to be the grid header texts of columns 0, 1, 11 and
                // 27, joined by the separator.
                Assert.Equal(string.Join(";", new[] { 0, 1, 11, 27 }.Select(c => form.gvOdczyty.Columns[c].HeaderText)), linie[0]);
                // Columns 11 and 27 are expected to take the full values from 12 and 28, with 3
                // and 1 decimals: 12.3456 gives 12.346 and 3.46 gives 3.5, rounded because
                // chZapisUcinaj is unchecked.
                Assert.Equal("1;WM-0001;12.346;3.5", linie[1]);
                Assert.True(form.timerWylaczKolorPrzyciskuZapisu.Enabled);

                string xls = Path.Combine(Path.GetTempPath(), "hydrolink_test.xls");
                form.Zapisz_Hydrolink_XLS(xls);
                using (var fs = File.OpenRead(xls))
                {
                    var arkusz = new HSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal("WM-0001", arkusz.GetRow(1).GetCell(1).StringCellValue);
                    // Row 0 holds the header; the meter number stays text, and m3 is written as a
                    // number, 12.346, not as a string.
                    Assert.Equal(12.346, arkusz.GetRow(1).GetCell(2).NumericCellValue);
                }

                // "Tylko zaznaczone": the button's save dialog (Hydrolink csv) gets only the selected grid row
                form.tabProgram.SelectedTab = form.tabOdczyt;
                form.odczytyTab.Rows.Add("2", "WM-0002", "22222222");
                // and not a row the street filter hides that keeps a mark of an earlier export
                var ukryty = form.odczytyTab.Rows.Add("3", "WM-0003", "33333333");
                ukryty[frmMain.colOdczytyUlica] = "Akacjowa"; ukryty["colZaznaczony"] = true;
                form.chFiltrujUlice.Checked = true;
                form.gvOdczyty.ClearSelection();
                // Grid row 1 is expected to be WM-0002, the one row that should appear in the
                // file.
                form.gvOdczyty.Rows[1].Selected = true;
                ((CheckBox)form.Controls.Find("chZaznaczone", true)[0]).Checked = true;
                // The export format is expected to come from this registry value under the form's
                // key: "1" here, "3" for the XML export below.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(form.kluczRejestru)) k.SetValue("defaultReadingsFormat2", "1");
                string zaznaczone = Path.Combine(Path.GetTempPath(), "zaznaczone_test.csv");
                File.Delete(zaznaczone);
                // cel is captured by the timer handler, so the second export reuses the same timer
                // with a new path.
                string cel = zaznaczone;
                Func<Control, IEnumerable<Control>> kontrolki = null;
                // The lambda is declared as null first so that it can call itself; it yields all
                // descendants of a control, depth first.
                kontrolki = c => c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(kontrolki(d)));
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o != form && o.Visible).ToList())
                    {
                        // The dialog's file name box is taken as a control of exactly ComboBox
                        // type in DropDown style; windows without one are skipped.
                        var nazwa = kontrolki(okno).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (nazwa == null) continue;
                        // The timer stops itself before clicking, so one tick handles one dialog;
                        // it is restarted for the second export.
                        timer.Stop();
                        nazwa.Text = cel;
                        kontrolki(okno).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    }
                };
                timer.Start();
                // PerformClick blocks in the modal dialog, whose message loop keeps the timer
                // ticking.
                form.btZapiszWlasnyFormatOdczytow.PerformClick();
                // Only WM-0002 is written, with empty m3 and January because that row has no
                // values.
                Assert.Equal(new[] { linie[0], "2;WM-0002;;" }, File.ReadAllLines(zaznaczone, Encoding.GetEncoding(1250)));

                // the Excel (xml) format: a meter number with "&" and "<" still gives a sheet that reads back
                form.odczytyTab.Rows[1][1] = "WM-0002 <A&B>";
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(form.kluczRejestru)) k.SetValue("defaultReadingsFormat2", "3");
                cel = Path.Combine(Path.GetTempPath(), "excel_test.xml");
                File.Delete(cel);
                timer.Start();
                form.btZapiszWlasnyFormatOdczytow.PerformClick();
                // XDocument.Load throws on unescaped "&" or "<"; Root.Value joins all the text in
                // the file, so the original number must be found in it.
                Assert.Contains("WM-0002 <A&B>", System.Xml.Linq.XDocument.Load(cel).Root.Value);
                form.Close();
            }
            Thread.CurrentThread.CurrentCulture = kultura;
        }
    }
}
