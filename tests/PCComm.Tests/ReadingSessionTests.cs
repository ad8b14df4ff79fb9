/*
 * Checks two reading-session features of frmMain, starting from an empty buffer and readings table
 * with the developer box set to "monitor". The first test shows that in gvOdczyty the m3 cell
 * refuses editing until btUnlockReadings is clicked, while the manual column 9 takes input at
 * once. The second test shows that the readings monitor writes the table to the chosen CSV file
 * when timerRejestracjaOdczytow ticks, and that its stop button turns the timer off.
 */
using System;
using System.IO;
using Xunit;

namespace PCComm.Tests
{
    public class ReadingSessionTests
    {
        static frmMain Uruchom()
        {
            var form = ProgramStart.Uruchom("pl");
            form.comm.listaOdczytow.Clear();
            form.odczytyTab.Rows.Clear();
            form.tbOdblokowanieDev.Text = "monitor"; // shows the monitor panel and the readings tab
            return form;
        }

        [Fact]
        public void AManualReadingTypedIntoTheGridIsKeptWhileTheReadingCellsStayLockedUntilUnlocked()
        {
            using (var form = Uruchom())
            {
                form.odczytyTab.Rows.Add("1", "WM-0001", "11111111");
                form.gvOdczyty.CurrentCell = form.gvOdczyty[11, 0]; // m3
                // BeginEdit returns false while the reading cell is read-only.
                Assert.False(form.gvOdczyty.BeginEdit(true));
                form.gvOdczyty.CurrentCell = form.gvOdczyty[9, 0]; // Ręczny
                Assert.True(form.gvOdczyty.BeginEdit(true));
                form.gvOdczyty.EditingControl.Text = "123.4";
                // EndEdit commits the typed text to odczytyTab, the table behind the grid.
                form.gvOdczyty.EndEdit();
                Assert.Equal("123.4", form.odczytyTab.Rows[0][9]);

                form.btUnlockReadings.PerformClick();
                form.gvOdczyty.CurrentCell = form.gvOdczyty[11, 0];
                Assert.True(form.gvOdczyty.BeginEdit(true));
                form.Close();
            }
        }

        [Fact]
        public void TheMonitorWritesTheReadingsToTheChosenFileOnItsTick()
        {
            using (var form = Uruchom())
            {
                form.odczytyTab.Rows.Add("1", "WM-0001", "11111111");
                // Only the "01 Nr" column is chosen for the file.
                form.lbCSVcolumns.Items.Clear();
                form.lbCSVcolumns.Items.Add("01 Nr");
                form.rbWin.Checked = true;
                string plik = Path.Combine(Path.GetTempPath(), "monitor_odczytow.csv");
                // The file is deleted first, so finding WM-0001 proves that this tick wrote it.
                // The file is then read back in code page 1250.
                File.Delete(plik);

                // Setting the file path is enough to start the timer, and the tick is then called
                // directly instead of being waited for.
                form.tbReadingsMonitorFile.Text = plik;
                Assert.True(form.timerRejestracjaOdczytow.Enabled);
                form.timerRejestracjaOdczytow_Tick(null, EventArgs.Empty);
                Assert.Contains("WM-0001", File.ReadAllText(plik, System.Text.Encoding.GetEncoding(1250)));

                form.btReadingsMonitorStop.PerformClick();
                Assert.False(form.timerRejestracjaOdczytow.Enabled);
                form.Close();
            }
        }
    }
}
